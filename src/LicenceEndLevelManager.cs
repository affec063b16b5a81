/*
 * End-of-test menu: retries a track by reloading its scene, returns to the scene named Licence, or
 * quits. Unlike the launchers in CarLicenceLevelManager, these methods write no PlayerPrefs flag.
 */
using UnityEngine;

public class LicenceEndLevelManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	public void rategame () {		
	}
	public void loadmainmenu () { 
		Application.LoadLevel ("Licence");
	}
	public void quit () {		
		Application.Quit ();
	}

	public void rldLicenceLevelone () {		
		// A retry keeps whatever launch key is already stored, since nothing here writes or clears
		// it.
		Application.LoadLevel ("LicenceTrack");
	}	

	public void rldLicenceLeveltwo () {		
		Application.LoadLevel ("LicenceTrack2");
	}	

	public void rldLicenceLevelthree () {		
		Application.LoadLevel ("LicenceTrack3");
	}

	public void rldLicenceLevelfour () {		
		Application.LoadLevel ("LicenceTrack4");
	}

	public void rldLicenceLevelfive () {		
		Application.LoadLevel ("LicenceTrack5");
	}
	public void rldLicenceLevelsix () {		
		Application.LoadLevel ("LicenceTrack6");
	}
}
