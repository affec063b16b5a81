/*
 * Tracks an AI car's health. Each ReduceHealth call subtracts the damage, hides the wheel
 * colliders whose wheel objects are inactive, and once health is 1 or lower switches off the
 * SAICSmartAICar component on AICar.
 */
using UnityEngine;

public class AICarHealth : MonoBehaviour {

	public GameObject[] Carwheels;
	public GameObject[] Carwheelscolliders;
	public GameObject Carfire;

	public GameObject AICar;
   
	public int maxHealth = 100;
	public int health = 100;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}


	public void ReduceHealth(int damage) {

		health -= damage;
		Checkwheelcondition ();

    // With 1 damage per hit from 100, the 99th hit brings health to 1 and disables the AI; every
    // later hit disables it again.
    if (health <= 1)
		{
			
			AICar.GetComponent <SAICSmartAICar> ().enabled = false;

		} 
	}

	public void Checkwheelcondition()
	{

		if (Carwheels [0].activeSelf == false) 
		{
		
			Carwheelscolliders [0].SetActive (false);
		}

		if (Carwheels [1].activeSelf == false) 
		{

			Carwheelscolliders [1].SetActive (false);
		}

		if (Carwheels [2].activeSelf == false) 
		{

			Carwheelscolliders [2].SetActive (false);
		}

		if (Carwheels [3].activeSelf == false) 
		{

			Carwheelscolliders [3].SetActive (false);
		}

	}
}
