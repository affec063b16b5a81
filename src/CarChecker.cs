/*
 * Spawns the chosen car: Update polls money and carselect from PlayerPrefs, and when money is 0 or
 * 1 and carselect is 1 to 6 it hides one touch UI object and calls the matching spawn method. Each
 * spawn method creates its car at the first spawn point and then disables the CarChecker on the
 * object named CarCheck.
 */
using UnityEngine;

public class CarChecker : MonoBehaviour {

	public int money;
	public int carselect;

	public GameObject CarCheck;
	public GameObject Scubyru;
	public GameObject Mitsub;
	public GameObject lambo;
	public GameObject Nessenturbo;
	public GameObject V1sport;
	public GameObject VMetro;

	public Transform[] spawnPoints;

	public GameObject UI_TouchDrivePro;
	public GameObject UI_TouchDrivePro1;

    public CarChecker()
    {
    }

    // Use this for initialization
    void Start () {
	
		money = PlayerPrefs.GetInt ("money");
		carselect = PlayerPrefs.GetInt ("carselect");
	}
	
	// Update is called once per frame
	void Update () {
		// Values are re-read each frame, so a value saved elsewhere is seen on the next frame.
		money = PlayerPrefs.GetInt ("money");
		carselect = PlayerPrefs.GetInt ("carselect");

		// money picks the hidden UI object, 0 for UI_TouchDrivePro and 1 for UI_TouchDrivePro1,
		// and carselect picks the car: 1 Mitsu, 2 Scuby, 3 V1S, 4 lamboo, 5 Nessen, 6 VMINI. Any
		// other pair does nothing and is checked again next frame.
		if (money == 0) {
			if (carselect == 1) {

				UI_TouchDrivePro.SetActive(false);
				Mitsu ();
			}
		}

		if (money == 1) {
			if (carselect == 1) {
				UI_TouchDrivePro1.SetActive(false);
				Mitsu ();
			}
		}

		if (money == 0) {
			if (carselect == 2) {
				UI_TouchDrivePro.SetActive(false);
				Scuby ();
			}
		}

		if (money == 1) {
			if (carselect == 2) {
				UI_TouchDrivePro1.SetActive(false);
				Scuby ();
			}
		}

		if (money == 0) {
			if (carselect == 3) {
				UI_TouchDrivePro.SetActive(false);
				V1S ();
			}
		}

		if (money == 1) {
			if (carselect == 3) {
				UI_TouchDrivePro1.SetActive(false);
				V1S ();
			}
		}

		if (money == 0) {
			if (carselect == 4) {
				UI_TouchDrivePro.SetActive(false);
				lamboo ();
			}
		}

		if (money == 1) {
			if (carselect == 4) {
				UI_TouchDrivePro1.SetActive(false);
				lamboo ();
			}
		}

		if (money == 0) {
			if (carselect == 5) {
				UI_TouchDrivePro.SetActive(false);
				Nessen ();
			}
		}

		if (money == 1) {
			if (carselect == 5) {
				UI_TouchDrivePro1.SetActive(false);
				Nessen ();
			}
		}

		if (money == 0) {
			if (carselect == 6) {
				UI_TouchDrivePro.SetActive(false);
				VMINI ();
			}
		}

		if (money == 1) {
			if (carselect == 6) {
				UI_TouchDrivePro1.SetActive(false);
				VMINI ();
			}
		}


	}

	/// <summary>
	/// Only spawnPoints[0] is used, so the array needs at least one entry.
	/// </summary>
	public void Scuby () {
		{	
			int i = 0;
			
			Instantiate(Scubyru, spawnPoints[i].position, spawnPoints[i].rotation);
			
			// If the object named CarCheck holds this component, disabling it stops Update, so the
			// car is spawned only once.
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			

		}}

	public void Mitsu () {
		{	
			int i = 0;
			
			Instantiate(Mitsub, spawnPoints[i].position, spawnPoints[i].rotation);
			
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			
			
		}}

	public void lamboo () {
		{	
			int i = 0;
			
			Instantiate(lambo, spawnPoints[i].position, spawnPoints[i].rotation);
			
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			
			
		}}

	public void Nessen () {
		{	
			int i = 0;
			
			Instantiate(Nessenturbo, spawnPoints[i].position, spawnPoints[i].rotation);
			
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			
			
		}}

	public void V1S () {
		{	
			int i = 0;
			
			Instantiate(V1sport, spawnPoints[i].position, spawnPoints[i].rotation);
			
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			
			
		}}

	public void VMINI () {
		{	
			int i = 0;
			
			Instantiate(VMetro, spawnPoints[i].position, spawnPoints[i].rotation);
			
			GameObject.Find ("CarCheck").GetComponent<CarChecker> ().enabled = false;
			
			
		}}
	




}
