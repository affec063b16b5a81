/*
 * Records a player's results on six licence tests under Lambo-prefixed PlayerPrefs keys, keeping a
 * public int copy of each value for other scripts and the Inspector. Start loads the six pass
 * flags and the overall pass value, then calls Checklevelunlocks. Each test has four public
 * setters, one for passing and one per medal, and each setter writes 1 to its field and to the key
 * of the same name. The flags only ever move from 0 to 1, and no method here resets them.
 */
using UnityEngine;

public class LicenceTrackerLambo : MonoBehaviour {
	
	/// <summary>
	/// 0 means test 1 not yet passed and 1 means passed. Start overwrites this field from storage.
	/// </summary>
	public int LamboLicenceTest1;
	/// <summary>
	/// Start never loads these medal fields, so after a scene reload they show their serialized
	/// value until a medal method sets them again.
	/// </summary>
	public int LamboLicenceTest1GoldFinish;
	public int LamboLicenceTest1SilverFinish;
	public int LamboLicenceTest1BronzeFinish;
	
	public int LamboLicenceTest2;
	public int LamboLicenceTest2GoldFinish;
	public int LamboLicenceTest2SilverFinish;
	public int LamboLicenceTest2BronzeFinish;
	
	public int LamboLicenceTest3;
	public int LamboLicenceTest3GoldFinish;
	public int LamboLicenceTest3SilverFinish;
	public int LamboLicenceTest3BronzeFinish;
	
	public int LamboLicenceTest4;
	public int LamboLicenceTest4GoldFinish;
	public int LamboLicenceTest4SilverFinish;
	public int LamboLicenceTest4BronzeFinish;
	
	public int LamboLicenceTest5;
	public int LamboLicenceTest5GoldFinish;
	public int LamboLicenceTest5SilverFinish;
	public int LamboLicenceTest5BronzeFinish;
	
	public int LamboLicenceTest6;
	public int LamboLicenceTest6GoldFinish;
	public int LamboLicenceTest6SilverFinish;
	public int LamboLicenceTest6BronzeFinish;
	
	
	
	/// <summary>
	/// Read in Start and never written by this class.
	/// </summary>
	public int LamboLicencePass;
	
	// Use this for initialization
	void Start () {
		
		// A key that was never saved comes back as 0, which the flags treat as not passed.
		LamboLicenceTest1 = PlayerPrefs.GetInt ("LamboLicenceTest1");
		LamboLicenceTest2 = PlayerPrefs.GetInt ("LamboLicenceTest2");
		LamboLicenceTest3 = PlayerPrefs.GetInt ("LamboLicenceTest3");
		LamboLicenceTest4 = PlayerPrefs.GetInt ("LamboLicenceTest4");
		LamboLicenceTest5 = PlayerPrefs.GetInt ("LamboLicenceTest5");
		LamboLicenceTest6 = PlayerPrefs.GetInt ("LamboLicenceTest6");
		LamboLicencePass = PlayerPrefs.GetInt ("LamboLicencePass");
		Checklevelunlocks();
		
		
	}
	public void Checklevelunlocks(){

		
	}

	
	
	/// <summary>
	/// Writes only the gold flag for test 1 and leaves the silver, bronze and pass flags untouched.
	/// A repeated call stores the same 1 again.
	/// </summary>
	public void test1gold(){
		LamboLicenceTest1GoldFinish = 1;
		// Field and key share one spelling, and saved progress is found only under this exact
		// string. The value reaches disk when Unity flushes PlayerPrefs, for example via
		// PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("LamboLicenceTest1GoldFinish", LamboLicenceTest1GoldFinish);
	}
	public void test1silver(){
		LamboLicenceTest1SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest1SilverFinish", LamboLicenceTest1SilverFinish);
	}
	public void test1bronze(){
		LamboLicenceTest1BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest1BronzeFinish", LamboLicenceTest1BronzeFinish);
	}
	
	
	public void test1passed(){
		
		// This is the test 1 value that Start reads back on the next load.
		LamboLicenceTest1 = 1;
		PlayerPrefs.SetInt("LamboLicenceTest1", LamboLicenceTest1);
		
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Tests 2 to 6 follow the same four-method layout as test 1 with the digit changed in every
	/// name and key.
	/// </summary>
	public void test2gold(){
		LamboLicenceTest2GoldFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest2GoldFinish", LamboLicenceTest2GoldFinish);
	}
	public void test2silver(){
		LamboLicenceTest2SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest2SilverFinish", LamboLicenceTest2SilverFinish);
	}
	public void test2bronze(){
		LamboLicenceTest2BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest2BronzeFinish", LamboLicenceTest2BronzeFinish);
	}
	
	
	public void test2passed(){
		
		LamboLicenceTest2 = 1;
		PlayerPrefs.SetInt("LamboLicenceTest2", LamboLicenceTest2);
		
	}
	
	
	public void test3gold(){
		LamboLicenceTest3GoldFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest3GoldFinish", LamboLicenceTest3GoldFinish);
	}
	public void test3silver(){
		LamboLicenceTest3SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest3SilverFinish", LamboLicenceTest3SilverFinish);
	}
	public void test3bronze(){
		LamboLicenceTest3BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest3BronzeFinish", LamboLicenceTest3BronzeFinish);
	}
	
	
	public void test3passed(){
		
		LamboLicenceTest3 = 1;
		PlayerPrefs.SetInt("LamboLicenceTest3", LamboLicenceTest3);
		
	}	
	

	
	
	public void test4gold(){
		LamboLicenceTest4GoldFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest4GoldFinish", LamboLicenceTest4GoldFinish);
	}
	public void test4silver(){
		LamboLicenceTest4SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest4SilverFinish", LamboLicenceTest4SilverFinish);
	}
	public void test4bronze(){
		LamboLicenceTest4BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest4BronzeFinish", LamboLicenceTest4BronzeFinish);
	}
	
	
	public void test4passed(){
		
		LamboLicenceTest4 = 1;
		PlayerPrefs.SetInt("LamboLicenceTest4", LamboLicenceTest4);
		
	}	
	

	
	
	
	public void test5gold(){
		LamboLicenceTest5GoldFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest5GoldFinish", LamboLicenceTest5GoldFinish);
	}
	public void test5silver(){
		LamboLicenceTest5SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest5SilverFinish", LamboLicenceTest5SilverFinish);
	}
	public void test5bronze(){
		LamboLicenceTest5BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest5BronzeFinish", LamboLicenceTest5BronzeFinish);
	}
	
	
	public void test5passed(){
		
		LamboLicenceTest5 = 1;
		
		PlayerPrefs.SetInt("LamboLicenceTest5", LamboLicenceTest5);
		
	}	
	

	
	
	public void test6gold(){
		LamboLicenceTest6GoldFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest6GoldFinish", LamboLicenceTest6GoldFinish);
	}
	public void test6silver(){
		LamboLicenceTest6SilverFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest6SilverFinish", LamboLicenceTest6SilverFinish);
	}
	public void test6bronze(){
		LamboLicenceTest6BronzeFinish = 1;
		PlayerPrefs.SetInt ("LamboLicenceTest6BronzeFinish", LamboLicenceTest6BronzeFinish);
	}
	
	
	public void test6passed(){
		
		// Last setter of the set. Like the others, it stores 1 under a key that mirrors its field
		// name.
		LamboLicenceTest6 = 1;
		PlayerPrefs.SetInt("LamboLicenceTest6", LamboLicenceTest6);
	}	
	

}
