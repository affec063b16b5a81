/*
 * Tracks completion and medal results for six licence tests by storing 0-or-1 flags in PlayerPrefs
 * under Reffari-prefixed keys, with a public int field holding each flag. On Start it copies the
 * six pass flags and the overall pass value out of storage and then calls Checklevelunlocks. Each
 * test has a passed setter and gold, silver and bronze setters, and each one sets its field to 1
 * and saves it under a key spelled the same as the field. No code here lowers a flag back to 0.
 */
using UnityEngine;

public class LicenceTrackerReffari : MonoBehaviour {
	
	/// <summary>
	/// Test 1 pass flag. It holds 0 until test1passed runs, and Start reloads it on each scene
	/// start.
	/// </summary>
	public int ReffariLicenceTest1;
	/// <summary>
	/// These medal values are saved by their setters but not read back in Start, so they begin each
	/// load at their serialized value.
	/// </summary>
	public int ReffariLicenceTest1GoldFinish;
	public int ReffariLicenceTest1SilverFinish;
	public int ReffariLicenceTest1BronzeFinish;
	
	public int ReffariLicenceTest2;
	public int ReffariLicenceTest2GoldFinish;
	public int ReffariLicenceTest2SilverFinish;
	public int ReffariLicenceTest2BronzeFinish;
	
	public int ReffariLicenceTest3;
	public int ReffariLicenceTest3GoldFinish;
	public int ReffariLicenceTest3SilverFinish;
	public int ReffariLicenceTest3BronzeFinish;
	
	public int ReffariLicenceTest4;
	public int ReffariLicenceTest4GoldFinish;
	public int ReffariLicenceTest4SilverFinish;
	public int ReffariLicenceTest4BronzeFinish;
	
	public int ReffariLicenceTest5;
	public int ReffariLicenceTest5GoldFinish;
	public int ReffariLicenceTest5SilverFinish;
	public int ReffariLicenceTest5BronzeFinish;
	
	public int ReffariLicenceTest6;
	public int ReffariLicenceTest6GoldFinish;
	public int ReffariLicenceTest6SilverFinish;
	public int ReffariLicenceTest6BronzeFinish;
	
	/// <summary>
	/// Loaded from the ReffariLicencePass key in Start, though nothing in this class assigns it.
	/// </summary>
	public int ReffariLicencePass;
	
	// Use this for initialization
	void Start () {
		
		// Each GetInt falls back to 0 when its key is absent. A new player therefore starts with
		// all six tests unpassed.
		ReffariLicenceTest1 = PlayerPrefs.GetInt ("ReffariLicenceTest1");
		ReffariLicenceTest2 = PlayerPrefs.GetInt ("ReffariLicenceTest2");
		ReffariLicenceTest3 = PlayerPrefs.GetInt ("ReffariLicenceTest3");
		ReffariLicenceTest4 = PlayerPrefs.GetInt ("ReffariLicenceTest4");
		ReffariLicenceTest5 = PlayerPrefs.GetInt ("ReffariLicenceTest5");
		ReffariLicenceTest6 = PlayerPrefs.GetInt ("ReffariLicenceTest6");
		ReffariLicencePass = PlayerPrefs.GetInt ("ReffariLicencePass");
		Checklevelunlocks();
		
		
	}
	public void Checklevelunlocks(){

		
	}

	
	
	/// <summary>
	/// Marks gold for test 1 only. The other medals and the pass flag are separate calls, so a
	/// caller that wants them set together must invoke each one.
	/// </summary>
	public void test1gold(){
		ReffariLicenceTest1GoldFinish = 1;
		// Keep the key string in step with the field name. A different spelling would read and
		// write a separate entry, and earlier progress would appear lost. Like every SetInt here,
		// the change is in memory until PlayerPrefs is flushed.
		PlayerPrefs.SetInt ("ReffariLicenceTest1GoldFinish", ReffariLicenceTest1GoldFinish);
	}
	public void test1silver(){
		ReffariLicenceTest1SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest1SilverFinish", ReffariLicenceTest1SilverFinish);
	}
	public void test1bronze(){
		ReffariLicenceTest1BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest1BronzeFinish", ReffariLicenceTest1BronzeFinish);
	}
	
	
	public void test1passed(){
		
		// Storing 1 makes Start restore test 1 as passed on later loads.
		ReffariLicenceTest1 = 1;
		PlayerPrefs.SetInt("ReffariLicenceTest1", ReffariLicenceTest1);
		
	}
	
	
	
	
	
	
	
	public void test2gold(){
		ReffariLicenceTest2GoldFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest2GoldFinish", ReffariLicenceTest2GoldFinish);
	}
	public void test2silver(){
		ReffariLicenceTest2SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest2SilverFinish", ReffariLicenceTest2SilverFinish);
	}
	public void test2bronze(){
		ReffariLicenceTest2BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest2BronzeFinish", ReffariLicenceTest2BronzeFinish);
	}
	
	
	public void test2passed(){
		
		ReffariLicenceTest2 = 1;
		PlayerPrefs.SetInt("ReffariLicenceTest2", ReffariLicenceTest2);
		
	}
	
	
	/// <summary>
	/// Test 3 uses the same gold, silver, bronze and passed layout as tests 1 and 2, with the digit
	/// 3 in every name and key.
	/// </summary>
	public void test3gold(){
		ReffariLicenceTest3GoldFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest3GoldFinish", ReffariLicenceTest3GoldFinish);
	}
	public void test3silver(){
		ReffariLicenceTest3SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest3SilverFinish", ReffariLicenceTest3SilverFinish);
	}
	public void test3bronze(){
		ReffariLicenceTest3BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest3BronzeFinish", ReffariLicenceTest3BronzeFinish);
	}
	
	
	public void test3passed(){
		
		ReffariLicenceTest3 = 1;
		PlayerPrefs.SetInt("ReffariLicenceTest3", ReffariLicenceTest3);
		
	}	
	

	
	
	public void test4gold(){
		ReffariLicenceTest4GoldFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest4GoldFinish", ReffariLicenceTest4GoldFinish);
	}
	public void test4silver(){
		ReffariLicenceTest4SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest4SilverFinish", ReffariLicenceTest4SilverFinish);
	}
	public void test4bronze(){
		ReffariLicenceTest4BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest4BronzeFinish", ReffariLicenceTest4BronzeFinish);
	}
	
	
	public void test4passed(){
		
		ReffariLicenceTest4 = 1;
		PlayerPrefs.SetInt("ReffariLicenceTest4", ReffariLicenceTest4);
		
	}	
	

	
	
	
	public void test5gold(){
		ReffariLicenceTest5GoldFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest5GoldFinish", ReffariLicenceTest5GoldFinish);
	}
	public void test5silver(){
		ReffariLicenceTest5SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest5SilverFinish", ReffariLicenceTest5SilverFinish);
	}
	public void test5bronze(){
		ReffariLicenceTest5BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest5BronzeFinish", ReffariLicenceTest5BronzeFinish);
	}
	
	
	public void test5passed(){
		
		ReffariLicenceTest5 = 1;
		
		PlayerPrefs.SetInt("ReffariLicenceTest5", ReffariLicenceTest5);
		
	}	
	

	
	
	public void test6gold(){
		ReffariLicenceTest6GoldFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest6GoldFinish", ReffariLicenceTest6GoldFinish);
	}
	public void test6silver(){
		ReffariLicenceTest6SilverFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest6SilverFinish", ReffariLicenceTest6SilverFinish);
	}
	public void test6bronze(){
		ReffariLicenceTest6BronzeFinish = 1;
		PlayerPrefs.SetInt ("ReffariLicenceTest6BronzeFinish", ReffariLicenceTest6BronzeFinish);
	}
	
	
	public void test6passed(){
		
		// Final pass setter. Its key, ReffariLicenceTest6, is the last of the six keys that Start
		// reads.
		ReffariLicenceTest6 = 1;
		PlayerPrefs.SetInt("ReffariLicenceTest6", ReffariLicenceTest6);
	}	
	

}
