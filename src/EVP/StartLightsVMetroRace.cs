using UnityEngine;
using System.Collections;
using EVP;

namespace EVP{
/// <summary>
/// Runs the start countdown. The yellow lights come on at 1, 2 and 3 seconds. Green comes on at 4
/// seconds, when the lap timer, cars and race objects are switched on, and green and red go off at
/// 7 seconds. The AI car scripts, the player controller and audio, and the main camera are only
/// switched on here. They must start disabled in the scene, or cars leave before green. Objects in
/// stufftodisable are set active, not inactive. Calling startlaps while a sequence is running
/// starts a second one that overlaps it.
/// </summary>
public class StartLightsVMetroRace : MonoBehaviour 
{
	//declare a gameoject the start lights red
	public GameObject Red;	
	//declare a gameoject the start lights green ready for go go go!!!!!
	public GameObject Green;
	//declare a gameoject the start lights yellow countdown 1
	public GameObject yellow1;
	//declare a gameoject the start lights yellow countdown 2
	public GameObject yellow2;
	//declare a gameoject the start lights yellow countdown 3
	public GameObject yellow3;
	//declare a gameoject the start lights warning ready to race message on screen
	public GameObject getready;
	//declare a gameoject the start lights warning initiate race mode
	public GameObject set;
	//declare a gameoject for the Car1 ai script
	public GameObject Car1ai;
	//declare a gameoject for the Car2 ai script
	public GameObject Car2ai;
	//declare a gameoject for the Car3 ai script
	public GameObject Car3ai;
	//declare a gameoject for the Car4 ai script
	public GameObject Car4ai;
	//declare a gameoject for the Car5 ai script
	public GameObject Car5ai;
	//declare a gameoject for the Car6 ai script
	public GameObject Car6ai;
	
	//declare a gameoject for the IVPplayercar script
	public GameObject PlayerCar;
	//declare a gameoject for the main flybycamera
	public GameObject MainCamera;
	//declare a gameoject for the TrackUi lap timer script
	public GameObject TrackUi;
	//declare a gameoject for the hangar wanderer
	public GameObject HangarWanderer;
	
	//declare an array of gameobjects to enable when the race starts
	public GameObject[] stufftodisable;
	/// <summary>
	/// The lap timer is switched off before the first frame so no time counts during the
	/// four-second countdown, and start turns it back on at green.
	/// </summary>
	void Start () 
	{
		//disable lap timer till after ai and player leave the starting line then enable lap timer
		TrackUi.GetComponent<VMetroRaceLapTimer>().enabled = false;
		//start the start race coroutine
		StartCoroutine(start());
	}
	//restart the start sequence
	public void startlaps()
	{
		//call for the start race coroutine
		StartCoroutine(start());
	}
	//start sequence coroutine countdown and traffic light animations work on timing
	IEnumerator start()
	{
		//wait 1 second before next payload
		yield return new WaitForSeconds (1);
		//set the first countdown light to true ie ready
		yellow1.SetActive (true);
		//set bool getready to false ie get ready
		getready.SetActive (false);
		//set the bool set to true ie set 
		set.SetActive (true);
		//wait 1 second before next payload
		yield return new WaitForSeconds (1);
		//set the second countdown yellow light to true ready
		yellow2.SetActive (true);
		//set the bool to false 
		getready.SetActive (false);
		//set the bool to true ready for set 
		set.SetActive (true);
		//wait 1 second before next timing sequence to trigger which is soon now!
		yield return new WaitForSeconds (1);
		//set the third and final yellow light to true 
		yellow3.SetActive (true);
		//wait a little time before green
		yield return new WaitForSeconds (1);
		//set the bool to false
		set.SetActive (false);
		//set the bool to true
		Green.SetActive (true);
		//reset all the countdown yellow lights
		yellow1.SetActive (false);
		//reset all the countdown yellow lights
		yellow2.SetActive (false);
		//reset all the countdown yellow lights
		yellow3.SetActive (false);
		//set track ui to enabled which was set to disabled before countdown
		TrackUi.GetComponent<VMetroRaceLapTimer>().enabled = true;
		//enable the cars to drive now 
		enableCarstoDrive();
		//enable the objects for the race
		enableobjs();
		//log the start in the console
		Debug.Log("go! go! go!");
		//wait for 3 seconds to allow them to get away from the start line
		yield return new WaitForSeconds (3);
		//reset light back to false
		Green.SetActive (false);
		//turn off red 
		Red.SetActive (false);
	}
	//void function enable object to start race
	public void enableobjs()
	{
		//go through each object
		foreach(GameObject theobjs in stufftodisable)
		{
			//set object active to true
			theobjs.SetActive(true);
		}
	}
	//void function enablecars to drive when countdown is over
	public void enableCarstoDrive()
	{
		//enable script and all cars are allowed to burn rubber 
		Car1ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable script and all cars are allowed to burn rubber 
		Car2ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable script and all cars are allowed to burn rubber 
		Car3ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable script and all cars are allowed to burn rubber 
		Car4ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable script and all cars are allowed to burn rubber 
		Car5ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable script and all cars are allowed to burn rubber 
		Car6ai.GetComponent<SAICSmartAICar>().enabled = true;
		//enable the player car control script
		PlayerCar.GetComponent<VehicleController>().enabled = true;
		// enable the car controller audio
	    PlayerCar.GetComponent<VehicleAudio>().enabled = true;
		//activate the main camera
		MainCamera.SetActive(true);
		//disable the hangar wanderer game object
		HangarWanderer.SetActive(false);
	}
}
}
