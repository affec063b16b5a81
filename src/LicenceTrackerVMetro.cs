/*
 * Records licence-test results for the Vmetro track set in PlayerPrefs. Start copies the six pass
 * flags and the overall pass flag from storage into fields. Each public method sets one flag to 1
 * in both its field and the key of the same name, either marking a test passed or recording a
 * gold, silver or bronze finish. These Vmetro keys are distinct from the VMLicenceTrack keys of
 * CarLicenceLevelManager, and ResetPlayerProgress deletes them.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LicenceTrackerVMetro : MonoBehaviour {
	/// <summary>
	/// Each test has one pass flag and three medal flags, each 0 or 1. Only the pass flags are
	/// loaded in Start. The medal fields keep their Inspector value until a medal method runs in
	/// this scene.
	/// </summary>
	public int VmetroLicenceTest1;
	public int VmetroLicenceTest1GoldFinish;
	public int VmetroLicenceTest1SilverFinish;
	public int VmetroLicenceTest1BronzeFinish;
	public int VmetroLicenceTest2;
	public int VmetroLicenceTest2GoldFinish;
	public int VmetroLicenceTest2SilverFinish;
	public int VmetroLicenceTest2BronzeFinish;
	public int VmetroLicenceTest3;
	public int VmetroLicenceTest3GoldFinish;
	public int VmetroLicenceTest3SilverFinish;
	public int VmetroLicenceTest3BronzeFinish;
	public int VmetroLicenceTest4;
	public int VmetroLicenceTest4GoldFinish;
	public int VmetroLicenceTest4SilverFinish;
	public int VmetroLicenceTest4BronzeFinish;
	public int VmetroLicenceTest5;
	public int VmetroLicenceTest5GoldFinish;
	public int VmetroLicenceTest5SilverFinish;
	public int VmetroLicenceTest5BronzeFinish;
	public int VmetroLicenceTest6;
	public int VmetroLicenceTest6GoldFinish;
	public int VmetroLicenceTest6SilverFinish;
	public int VmetroLicenceTest6BronzeFinish;
	/// <summary>
	/// Overall pass flag: read in Start but set by no method of this class.
	/// </summary>
	public int VmetroLicencePass;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 for a missing key, so a new or reset profile starts with every test
		// unpassed.
		VmetroLicenceTest1 = PlayerPrefs.GetInt ("VmetroLicenceTest1");
		VmetroLicenceTest2 = PlayerPrefs.GetInt ("VmetroLicenceTest2");
		VmetroLicenceTest3 = PlayerPrefs.GetInt ("VmetroLicenceTest3");
		VmetroLicenceTest4 = PlayerPrefs.GetInt ("VmetroLicenceTest4");
		VmetroLicenceTest5 = PlayerPrefs.GetInt ("VmetroLicenceTest5");
		VmetroLicenceTest6 = PlayerPrefs.GetInt ("VmetroLicenceTest6");
		VmetroLicencePass = PlayerPrefs.GetInt ("VmetroLicencePass");

		Checklevelunlocks ();
	}
	public void Checklevelunlocks () {
	}
	 public void test1gold () {
		// Medal methods do not clear the other medals of the same test, so gold and bronze can
		// both be 1 if both are called. They also do not mark the test passed; that takes a
		// separate test1passed call.
		VmetroLicenceTest1GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest1GoldFinish", VmetroLicenceTest1GoldFinish);
	 }
	public void test1silver () {
		VmetroLicenceTest1SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest1SilverFinish", VmetroLicenceTest1SilverFinish);
	}
	public void test1bronze () {
		VmetroLicenceTest1BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest1BronzeFinish", VmetroLicenceTest1BronzeFinish);
	}
	 public void test1passed () {
		// Flags here only ever go from 0 to 1. A pass stays recorded until the key is deleted, for
		// example by ResetPlayerProgress.
		VmetroLicenceTest1 = 1;
		// PlayerPrefs keeps the value in memory at once and writes it to disk on a normal quit or
		// PlayerPrefs.Save.
		PlayerPrefs.SetInt ("VmetroLicenceTest1", VmetroLicenceTest1);
	 }

	/// <summary>
	/// Tests 2 to 6 repeat the same four methods, with the test number in both field and key name.
	/// </summary>
	public void test2gold () {
		VmetroLicenceTest2GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest2GoldFinish", VmetroLicenceTest2GoldFinish);
	}
	public void test2silver () {
		VmetroLicenceTest2SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest2SilverFinish", VmetroLicenceTest2SilverFinish);
	}
	public void test2bronze () {
		VmetroLicenceTest2BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest2BronzeFinish", VmetroLicenceTest2BronzeFinish);
	}
	public void test2passed () {
		VmetroLicenceTest2 = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest2", VmetroLicenceTest2);
	}
	public void test3gold () {
		VmetroLicenceTest3GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest3GoldFinish", VmetroLicenceTest3GoldFinish);
	}
	public void test3silver () {
		VmetroLicenceTest3SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest3SilverFinish", VmetroLicenceTest3SilverFinish);
	}
	public void test3bronze () {
		VmetroLicenceTest3BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest3BronzeFinish", VmetroLicenceTest3BronzeFinish);
	}
	public void test3passed () {
		VmetroLicenceTest3 = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest3", VmetroLicenceTest3);
	}
	public void test4gold () {
		VmetroLicenceTest4GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest4GoldFinish", VmetroLicenceTest4GoldFinish);
	}
	public void test4silver () {
		VmetroLicenceTest4SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest4SilverFinish", VmetroLicenceTest4SilverFinish);
	}
	public void test4bronze () {
		VmetroLicenceTest4BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest4BronzeFinish", VmetroLicenceTest4BronzeFinish);
	}
	public void test4passed () {
		VmetroLicenceTest4 = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest4", VmetroLicenceTest4);
	}
	public void test5gold () {
		VmetroLicenceTest5GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest5GoldFinish", VmetroLicenceTest5GoldFinish);
	}
	public void test5silver () {
		VmetroLicenceTest5SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest5SilverFinish", VmetroLicenceTest5SilverFinish);
	}
	public void test5bronze () {
		VmetroLicenceTest5BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest5BronzeFinish", VmetroLicenceTest5BronzeFinish);
	}
	public void test5passed () {
		VmetroLicenceTest5 = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest5", VmetroLicenceTest5);
	}
	public void test6gold () {
		VmetroLicenceTest6GoldFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest6GoldFinish", VmetroLicenceTest6GoldFinish);
	}
	public void test6silver () {
		VmetroLicenceTest6SilverFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest6SilverFinish", VmetroLicenceTest6SilverFinish);
	}
	public void test6bronze () {
		VmetroLicenceTest6BronzeFinish = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest6BronzeFinish", VmetroLicenceTest6BronzeFinish);
	}
	public void test6passed () {
		// This key must match the name ResetPlayerProgress deletes, or a reset leaves the pass
		// behind.
		VmetroLicenceTest6 = 1;
		PlayerPrefs.SetInt ("VmetroLicenceTest6", VmetroLicenceTest6);
	}



}
