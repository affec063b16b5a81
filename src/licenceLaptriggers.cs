/*
 * When a Player-tagged collider enters, turns the fail trigger off and the lap trigger on, and
 * swaps EndRaceCamera for EndRaceCam. Repeat entries just reapply the same states.
 */
using UnityEngine;

public class licenceLaptriggers : MonoBehaviour {
	public GameObject CarFailTrigger;
	public GameObject laptrigger;
	public GameObject EndRaceCamera;
	public GameObject EndRaceCam;
	// Use this for initialization
	void Start () {
		
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			CarFailTrigger.SetActive (false);
			laptrigger.SetActive (true);
			EndRaceCamera.SetActive (false);
			EndRaceCam.SetActive (true);
		}

	}
}
