/*
 * Swaps between the main and back cameras, each method setting all four objects so only the
 * matching on or off button object is shown.
 */
using UnityEngine;

public class BackCam : MonoBehaviour {

	public GameObject BackCamera;
	public GameObject MainCamera;
	public GameObject BackCamoff;
	public GameObject BackCamon;

    public BackCam()
    {
    }

    // Use this for initialization
    void Start () {
	
	}
	
	public void activateBackcam () {
		BackCamoff.SetActive (false);
		BackCamon.SetActive (true);
		MainCamera.SetActive (false);
		BackCamera.SetActive (true);
	}
	
	public void deactivateBackcam () {
		BackCamoff.SetActive (true);
		BackCamon.SetActive (false);
		MainCamera.SetActive (true);
		BackCamera.SetActive (false);
	}
}
