using UnityEngine;
using System.Collections;
using EVP;

namespace EVP{
/// <summary>
/// Tracks player car health down from maxHealth and drives the damage visuals. The thresholds add
/// up and are checked again on every hit. At 300 or less the cracked glass shows, and at 250 or
/// less it is swapped for smashed glass. At 200 or less the car slows and smokes, and at 100 or
/// less it slows further. A hit taking health from 320 to 180 fires three stages at once, and later
/// hits call the slowdown methods again.
/// </summary>
public class ExamplePlayerHealth : MonoBehaviour
{
	//declare an array of GameObjects to contain the Car wheels
	public GameObject [] Carwheels;
	/// <summary>
	/// Must line up index by index with Carwheels and hold at least four entries, since
	/// Checkwheelcondition reads elements 0 to 3 of both. Every hit while a wheel is inactive
	/// starts another five-second coroutine for that collider, so several can be pending. FixCar
	/// stops the pending ones.
	/// </summary>
	public GameObject [] Carwheelscolliders;
	//declare an array of GameObjects to contain the objects you want to enable on Retire
	public GameObject [] enableotherobj;
	//declare an array of GameObjects to contain the objects you want to disable on Retire
	public GameObject [] disableotherobj;
	//declare a GameObject to contain the Car fire particle 
	public GameObject Carfire;
	//declare a GameObject to contain the reference to the player Car
	public GameObject PlayerCar;
	//declare a GameObject to contain the reference to the IVP_player_Car collider
	public GameObject ChassisCollider;
	//declare a GameObject to contain the wrecked Car camera
	public GameObject WreckedCarCam;
	//declare a GameObject to contain the reference to the CrackedGlass
	public GameObject CrackedGlass; 
	//declare a GameObject to contain the reference to the Glass_53
	public GameObject Glass_53;
	//declare a GameObject to contain the reference to the SmashedGlass
	public GameObject SmashedGlass;
	//declare a GameObject to contain the reference to the ExhaustSmoke
	public GameObject ExhaustSmoke;
	//set the players maximum and current health
	public int maxHealth = 500;
	/// <summary>
	/// FixCar resets this to the literal 500, not maxHealth, so keep the two equal for a repaired
	/// car to show a full bar. ReduceHealth itself never calls RetireCar.
	/// </summary>
	public int health = 500;
	
	void Start ()
	{
	}

	void Update ()
	{
	}
	
	/// this function causes damage to the players car
	public void ReduceHealth(int damage)
	{
		//reduce the players HP 
		health -= damage;
		//update the healthbar
		UltimateStatusBar.UpdateStatus("Health", health, maxHealth);
		//toggle check the health of the car as it stands
		Checkwheelcondition();
		//check whether the front wheels are wrecked
		CheckIf2or4wheelsfelloff();
		//apply the damage effects for the current car health
		ActivateCrackedGlass();
		//if^ health is less than or equal to 1
		if(health<= 1)
		{
			//^set health to 0 
			health = 0;
		}
	}
	
	//if the car dies in the race
	public void RetireCar()
	{
		// set active to enable other given objes
		foreach(GameObject enableotherobjs in enableotherobj)
		{
			//set active for the object
			enableotherobjs.SetActive(true);
		}
		//unparent the camera so it doesnt move around with the car
		WreckedCarCam.transform.parent = null;
		// set active to false for the remaining given objects
		foreach(GameObject disableotherobjs in disableotherobj)
		{
			//set active to false for diable objects
			disableotherobjs.SetActive(false);
		}
		//disable the ExamplePlayerHealth script on the IVP_Player_Car wrecked car
		ChassisCollider.GetComponent<ExamplePlayerHealth>().enabled = false;
	}
	
	//check for car health the glass will start to crack
	public void  ActivateCrackedGlass()
	{
		//if^ health is less than or equal to 300
		if(health <= 300)
		{
			//^ enable the cracked glass renderer so we can see the cracks on the car glass
			CrackedGlass.SetActive (true);
			CrackedGlass.GetComponent<MeshRenderer>().enabled = true;
		}
		//health is <= than 250
		if(health <= 250)
		{
			//^ set the smashed glass to active
			SmashedGlass.SetActive (true);
			//smash the glass and disable the glass and cracked glass
			CrackedGlass.SetActive (false);
			//disable Glass_53
			Glass_53.SetActive (false);
		}
		// if health is less than or = to 200
		if(health <= 200)
		{
			//call the slowcardown function so the car goes slower
			PlayerCar.GetComponent<VehicleController>().slowcardown ();
			//activate exhaust smoke on car 
			ExhaustSmoke.SetActive(true);
		}
		//if health is less than or = to 100
		if(health <= 100)
		{
			//call the slowcardownsomemore function so the car goes slower
			PlayerCar.GetComponent<VehicleController>().slowcardownsomemore ();
		}
	}
	//repair a damaged car function
	public void  FixCar()
	{
		//restore players HP 
		health = 500;
		//stop the pending wheel collider coroutines so they do not turn the repaired wheels off
		StopAllCoroutines();
		//restore players speed
		PlayerCar.GetComponent<VehicleController>().fixcarspeed ();
		//update players HP bar
		UltimateStatusBar.UpdateStatus("Health", health, maxHealth);
		//set exhaust smoke to false
		ExhaustSmoke.SetActive(false);
		//set glass_53 to enabled active mode
		Glass_53.SetActive (true);
		//set smashed glass to false 
		SmashedGlass.SetActive (false);
		//set cracked glass to false
		CrackedGlass.SetActive (false);
		//check each array of objects  car wheels toggle
		foreach(GameObject wheels in Carwheels)
		{
			//reset the car wheels to active
			wheels.SetActive(true);
		}
		//check each array of objects car wheels collider toggle
		foreach(GameObject wheelscolliders in Carwheelscolliders)
		{
			//reset the car wheel colliders to active
			wheelscolliders.SetActive(true);
		}
	}
	//check for the wheel conditions if wheel is not activated the wheel collider will be disabled
	public void Checkwheelcondition()
	{
		//if the wheel element 0 is not active then disable the wheel collider
		if(!Carwheels[0].activeSelf)
		{
			//wait before disabling the wheel collider
			StartCoroutine(w1());
		}
		//if the wheel element 1 is not active then disable the wheel collider
		if(!Carwheels[1].activeSelf)
		{
			//wait before disabling the wheel collider
			StartCoroutine(w2());
		}
		//if the wheel element 2 is not active then disable the wheel collider
		if(!Carwheels[2].activeSelf)
		{
			//wait before disabling the wheel collider
			StartCoroutine(w3());
		}
		//if the wheel element 3 is not active then disable the wheel collider
		if(!Carwheels[3].activeSelf)
		{
			//wait before disabling the wheel collider
			StartCoroutine(w4());
		}
	}
	
	//wheel element 0 wait 5 seconds then disable wheel collider associated with wheel element 0
	IEnumerator w1()
	{
		//wait for 5 seconds
		yield return new WaitForSeconds (5);
		//set element 0 of array carcollider wheel to false
		Carwheelscolliders[0].SetActive (false);
		
	}
	//wheel element 1 wait 5 seconds then disable wheel collider associated with wheel element 1
	IEnumerator w2()
	{
		//wait for 5 seconds
		yield return new WaitForSeconds (5);
		//set element 1 of array carcollider wheel to false
		Carwheelscolliders[1].SetActive (false);
		
	}
	//wheel element 2 wait 5 seconds then disable wheel collider associated with wheel element 2
	IEnumerator w3()
	{
		//wait for 5 seconds
		yield return new WaitForSeconds (5);
		//set element 2 of array carcollider wheel to false
		Carwheelscolliders[2].SetActive (false);
		
	}
	//wheel element 3 wait 5 seconds then disable wheel collider associated with wheel element 3
	IEnumerator w4()
	{
		//wait for 5 seconds
		yield return new WaitForSeconds (5);
		//set element 3 of array carcollider wheel to false
		Carwheelscolliders[3].SetActive (false);
		
	}
	//check if the front two wheels have been wrecked
	public void CheckIf2or4wheelsfelloff()
	{	
		//if the front wheels ar not active ie they are wrecked then..
		if(Carwheels[0].activeSelf == false && Carwheels[1].activeSelf == false)
		{
			//log to console
			Debug.Log ("Both front wheels ar wrecked lets retire the car");
		}
	} 
	
}

}
