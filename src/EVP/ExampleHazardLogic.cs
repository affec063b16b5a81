/*
 * Sends one point of damage to ExamplePlayerHealth on ChasisCollider on each trigger contact with
 * a trackhit-tagged collider.
 */
using UnityEngine;

namespace EVP
{
public class ExampleHazardLogic : MonoBehaviour {

	public GameObject ChasisCollider;

	// Use this for initialization
	void Start () {
		
	}


	void OnTriggerEnter(Collider other) {

		if (other.tag == "trackhit") 
		{
			
			ChasisCollider.GetComponent <ExamplePlayerHealth> ().ReduceHealth (1);
		}
	}
}
}
