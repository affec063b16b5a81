/*
 * Sends one point of damage to the AICarHealth on Collider on each trigger contact with a
 * trackhit-tagged collider.
 */
using UnityEngine;

public class AICarHazardLogic : MonoBehaviour {

	public GameObject Collider;

	// Use this for initialization
	void Start () {
	
	}


	void OnTriggerEnter(Collider other) {

		if (other.tag == "trackhit") 
		{
			Collider.GetComponent <AICarHealth> ().ReduceHealth (1);
		}
	}
}
