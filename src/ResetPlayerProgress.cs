/*
 * Wipes stored Vmetro licence-test progress. ResetProgress, meant for a button, deletes each of
 * the six tests' pass flag, its three medal flags and its NewRecordVMtest record, then the overall
 * pass key.
 */
using UnityEngine;


public class ResetPlayerProgress : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	public void ResetProgress (){

		// After deletion, GetInt returns 0 for these keys, as on a fresh profile, and deleting an
		// absent key is harmless. A LicenceTrackerVMetro already running keeps its loaded fields,
		// since it reads only in Start.
		PlayerPrefs.DeleteKey ("VmetroLicenceTest1");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest1GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest1SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest1BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest1");

		PlayerPrefs.DeleteKey ("VmetroLicenceTest2");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest2GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest2SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest2BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest2");

		PlayerPrefs.DeleteKey ("VmetroLicenceTest3");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest3GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest3SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest3BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest3");

		PlayerPrefs.DeleteKey ("VmetroLicenceTest4");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest4GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest4SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest4BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest4");

		PlayerPrefs.DeleteKey ("VmetroLicenceTest5");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest5GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest5SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest5BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest5");

		PlayerPrefs.DeleteKey ("VmetroLicenceTest6");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest6GoldFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest6SilverFinish");
		PlayerPrefs.DeleteKey ("VmetroLicenceTest6BronzeFinish");
		PlayerPrefs.DeleteKey ("NewRecordVMtest6");
		// The VMLicenceTrack launch keys are not deleted here, because CarLicenceLevelManager
		// zeroes those itself.
		PlayerPrefs.DeleteKey ("VmetroLicencePass");
	
	}
}
