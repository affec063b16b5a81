/*
 * Turns the car's lights on or off and shows the button object for the new state, hiding the
 * other.
 */
using UnityEngine;

public class CarLights : MonoBehaviour {



	public GameObject LightsOn;
	public GameObject LightsOff;
	public GameObject CarLightsOn;

    public CarLights()
    {
    }

    // Use this for initialization
    void Start () {
	
	}

	public void On () {
		CarLightsOn.SetActive (true);
		LightsOn.SetActive (true);
		LightsOff.SetActive (false);


	
	}

	public void Off () {
		CarLightsOn.SetActive (false);
		LightsOn.SetActive (false);
		LightsOff.SetActive (true);

	}


}
