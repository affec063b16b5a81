/*
 * Keeps one player's progress through a set of six licence tests in Unity's PlayerPrefs and
 * mirrors each stored value in a public int field. Start restores the six per-test pass flags and
 * the overall pass value from keys spelled exactly like their fields, then calls
 * Checklevelunlocks. Each test has four parameterless public setters, one for passing and one each
 * for gold, silver and bronze. Each setter puts 1 in its field and writes it under the matching
 * key. Every key carries the HitzuM prefix, which keeps these entries apart from the other
 * trackers' keys in the shared store.
 */
using UnityEngine;

public class LicenceTrackerHitzu : MonoBehaviour {
	
	/// <summary>
	/// Pass flag for test 1: 0 until passed, then 1. Start replaces any value set in the Inspector
	/// with the stored one.
	/// </summary>
	public int HitzuMLicenceTest1;
	/// <summary>
	/// Start does not read the medal keys, so on each load these begin at their serialized value
	/// and become 1 only when the matching medal method runs.
	/// </summary>
	public int HitzuMLicenceTest1GoldFinish;
	public int HitzuMLicenceTest1SilverFinish;
	public int HitzuMLicenceTest1BronzeFinish;
	
	public int HitzuMLicenceTest2;
	public int HitzuMLicenceTest2GoldFinish;
	public int HitzuMLicenceTest2SilverFinish;
	public int HitzuMLicenceTest2BronzeFinish;
	
	public int HitzuMLicenceTest3;
	public int HitzuMLicenceTest3GoldFinish;
	public int HitzuMLicenceTest3SilverFinish;
	public int HitzuMLicenceTest3BronzeFinish;
	
	public int HitzuMLicenceTest4;
	public int HitzuMLicenceTest4GoldFinish;
	public int HitzuMLicenceTest4SilverFinish;
	public int HitzuMLicenceTest4BronzeFinish;
	
	public int HitzuMLicenceTest5;
	public int HitzuMLicenceTest5GoldFinish;
	public int HitzuMLicenceTest5SilverFinish;
	public int HitzuMLicenceTest5BronzeFinish;
	
	public int HitzuMLicenceTest6;
	public int HitzuMLicenceTest6GoldFinish;
	public int HitzuMLicenceTest6SilverFinish;
	public int HitzuMLicenceTest6BronzeFinish;
	
	
	
	/// <summary>
	/// Start reads this from the HitzuMLicencePass key, but no method in this class sets it.
	/// </summary>
	public int HitzuMLicencePass;
	
	// Use this for initialization
	void Start () {
		
		// GetInt yields 0 for a key never written, so on a fresh install every test reads as not
		// passed.
		HitzuMLicenceTest1 = PlayerPrefs.GetInt ("HitzuMLicenceTest1");
		HitzuMLicenceTest2 = PlayerPrefs.GetInt ("HitzuMLicenceTest2");
		HitzuMLicenceTest3 = PlayerPrefs.GetInt ("HitzuMLicenceTest3");
		HitzuMLicenceTest4 = PlayerPrefs.GetInt ("HitzuMLicenceTest4");
		HitzuMLicenceTest5 = PlayerPrefs.GetInt ("HitzuMLicenceTest5");
		HitzuMLicenceTest6 = PlayerPrefs.GetInt ("HitzuMLicenceTest6");
		HitzuMLicencePass = PlayerPrefs.GetInt ("HitzuMLicencePass");
		Checklevelunlocks();
		
		
	}
	public void Checklevelunlocks(){

		
	}

	
	
	/// <summary>
	/// Sets only the test 1 gold flag. Silver, bronze and the pass flag are left as they are, so
	/// earning gold does not by itself mark the test passed. Calling it again rewrites the same 1.
	/// </summary>
	public void test1gold(){
		HitzuMLicenceTest1GoldFinish = 1;
		// The key must stay identical to the field name, because changing the string strands
		// progress already saved under the old key. SetInt holds the value in memory until
		// PlayerPrefs is flushed, for example by PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("HitzuMLicenceTest1GoldFinish", HitzuMLicenceTest1GoldFinish);
	}
	public void test1silver(){
		HitzuMLicenceTest1SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest1SilverFinish", HitzuMLicenceTest1SilverFinish);
	}
	public void test1bronze(){
		HitzuMLicenceTest1BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest1BronzeFinish", HitzuMLicenceTest1BronzeFinish);
	}
	
	
	public void test1passed(){
		
		// Unlike the medal flags, Start restores this value on the next load.
		HitzuMLicenceTest1 = 1;
		PlayerPrefs.SetInt("HitzuMLicenceTest1", HitzuMLicenceTest1);
		
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Tests 2 to 6 repeat the test 1 pattern, differing only in the digit inside each field name
	/// and key.
	/// </summary>
	public void test2gold(){
		HitzuMLicenceTest2GoldFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest2GoldFinish", HitzuMLicenceTest2GoldFinish);
	}
	public void test2silver(){
		HitzuMLicenceTest2SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest2SilverFinish", HitzuMLicenceTest2SilverFinish);
	}
	public void test2bronze(){
		HitzuMLicenceTest2BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest2BronzeFinish", HitzuMLicenceTest2BronzeFinish);
	}
	
	
	public void test2passed(){
		
		HitzuMLicenceTest2 = 1;
		PlayerPrefs.SetInt("HitzuMLicenceTest2", HitzuMLicenceTest2);
		
	}
	
	
	public void test3gold(){
		HitzuMLicenceTest3GoldFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest3GoldFinish", HitzuMLicenceTest3GoldFinish);
	}
	public void test3silver(){
		HitzuMLicenceTest3SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest3SilverFinish", HitzuMLicenceTest3SilverFinish);
	}
	public void test3bronze(){
		HitzuMLicenceTest3BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest3BronzeFinish", HitzuMLicenceTest3BronzeFinish);
	}
	
	
	public void test3passed(){
		
		HitzuMLicenceTest3 = 1;
		PlayerPrefs.SetInt("HitzuMLicenceTest3", HitzuMLicenceTest3);
		
	}	
	

	
	
	public void test4gold(){
		HitzuMLicenceTest4GoldFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest4GoldFinish", HitzuMLicenceTest4GoldFinish);
	}
	public void test4silver(){
		HitzuMLicenceTest4SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest4SilverFinish", HitzuMLicenceTest4SilverFinish);
	}
	public void test4bronze(){
		HitzuMLicenceTest4BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest4BronzeFinish", HitzuMLicenceTest4BronzeFinish);
	}
	
	
	public void test4passed(){
		
		HitzuMLicenceTest4 = 1;
		PlayerPrefs.SetInt("HitzuMLicenceTest4", HitzuMLicenceTest4);
		
	}	
	

	
	
	
	public void test5gold(){
		HitzuMLicenceTest5GoldFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest5GoldFinish", HitzuMLicenceTest5GoldFinish);
	}
	public void test5silver(){
		HitzuMLicenceTest5SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest5SilverFinish", HitzuMLicenceTest5SilverFinish);
	}
	public void test5bronze(){
		HitzuMLicenceTest5BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest5BronzeFinish", HitzuMLicenceTest5BronzeFinish);
	}
	
	
	public void test5passed(){
		
		HitzuMLicenceTest5 = 1;
		
		PlayerPrefs.SetInt("HitzuMLicenceTest5", HitzuMLicenceTest5);
		
	}	
	

	
	
	public void test6gold(){
		HitzuMLicenceTest6GoldFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest6GoldFinish", HitzuMLicenceTest6GoldFinish);
	}
	public void test6silver(){
		HitzuMLicenceTest6SilverFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest6SilverFinish", HitzuMLicenceTest6SilverFinish);
	}
	public void test6bronze(){
		HitzuMLicenceTest6BronzeFinish = 1;
		PlayerPrefs.SetInt ("HitzuMLicenceTest6BronzeFinish", HitzuMLicenceTest6BronzeFinish);
	}
	
	
	public void test6passed(){
		
		HitzuMLicenceTest6 = 1;
		PlayerPrefs.SetInt("HitzuMLicenceTest6", HitzuMLicenceTest6);
	}	
	

}
