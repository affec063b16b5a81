/*
 * Persists licence-test progress for six tests in PlayerPrefs under Scuby-prefixed keys, mirroring
 * each stored flag in a public int field. Start reads back the six pass flags and the overall pass
 * value, then calls Checklevelunlocks. For every test there is a passed setter plus gold, silver
 * and bronze setters. Each writes 1 to its field and saves it under the key with the field's exact
 * name. Flags start at 0 and only ever become 1.
 */
using UnityEngine;

public class LicenceTrackerScuby : MonoBehaviour {
	
	/// <summary>
	/// Set to 1 once test 1 is passed. Start replaces its Inspector value with the saved one.
	/// </summary>
	public int ScubyLicenceTest1;
	/// <summary>
	/// Start does not load the medal keys, so these fields carry their serialized value into each
	/// session until a medal setter runs.
	/// </summary>
	public int ScubyLicenceTest1GoldFinish;
	public int ScubyLicenceTest1SilverFinish;
	public int ScubyLicenceTest1BronzeFinish;
	
	public int ScubyLicenceTest2;
	public int ScubyLicenceTest2GoldFinish;
	public int ScubyLicenceTest2SilverFinish;
	public int ScubyLicenceTest2BronzeFinish;
	
	public int ScubyLicenceTest3;
	public int ScubyLicenceTest3GoldFinish;
	public int ScubyLicenceTest3SilverFinish;
	public int ScubyLicenceTest3BronzeFinish;
	
	public int ScubyLicenceTest4;
	public int ScubyLicenceTest4GoldFinish;
	public int ScubyLicenceTest4SilverFinish;
	public int ScubyLicenceTest4BronzeFinish;
	
	public int ScubyLicenceTest5;
	public int ScubyLicenceTest5GoldFinish;
	public int ScubyLicenceTest5SilverFinish;
	public int ScubyLicenceTest5BronzeFinish;
	
	public int ScubyLicenceTest6;
	public int ScubyLicenceTest6GoldFinish;
	public int ScubyLicenceTest6SilverFinish;
	public int ScubyLicenceTest6BronzeFinish;
	
	
	
	/// <summary>
	/// Start fills this from its key, but no setter in this class changes it.
	/// </summary>
	public int ScubyLicencePass;
	
	// Use this for initialization
	void Start () {
		
		// An unsaved key reads as 0, so any test without a stored result counts as not passed.
		ScubyLicenceTest1 = PlayerPrefs.GetInt ("ScubyLicenceTest1");
		ScubyLicenceTest2 = PlayerPrefs.GetInt ("ScubyLicenceTest2");
		ScubyLicenceTest3 = PlayerPrefs.GetInt ("ScubyLicenceTest3");
		ScubyLicenceTest4 = PlayerPrefs.GetInt ("ScubyLicenceTest4");
		ScubyLicenceTest5 = PlayerPrefs.GetInt ("ScubyLicenceTest5");
		ScubyLicenceTest6 = PlayerPrefs.GetInt ("ScubyLicenceTest6");
		ScubyLicencePass = PlayerPrefs.GetInt ("ScubyLicencePass");
		Checklevelunlocks();
		
		
	}
	public void Checklevelunlocks(){

		
	}

	
	
	/// <summary>
	/// Only the test 1 gold flag changes here. Silver, bronze and passed stay as they were, and
	/// calling it twice leaves the stored value at 1.
	/// </summary>
	public void test1gold(){
		ScubyLicenceTest1GoldFinish = 1;
		// The saved entry is found only by this exact string, which matches the field name.
		// Renaming one without the other strands existing progress. SetInt's change stays in
		// memory until PlayerPrefs is flushed, for example on PlayerPrefs.Save or a normal quit.
		PlayerPrefs.SetInt ("ScubyLicenceTest1GoldFinish", ScubyLicenceTest1GoldFinish);
	}
	public void test1silver(){
		ScubyLicenceTest1SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest1SilverFinish", ScubyLicenceTest1SilverFinish);
	}
	public void test1bronze(){
		ScubyLicenceTest1BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest1BronzeFinish", ScubyLicenceTest1BronzeFinish);
	}
	
	
	public void test1passed(){
		
		// This is the test 1 value that Start restores on the next load.
		ScubyLicenceTest1 = 1;
		PlayerPrefs.SetInt("ScubyLicenceTest1", ScubyLicenceTest1);
		
	}
	
	
	
	
	
	
	
	public void test2gold(){
		ScubyLicenceTest2GoldFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest2GoldFinish", ScubyLicenceTest2GoldFinish);
	}
	public void test2silver(){
		ScubyLicenceTest2SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest2SilverFinish", ScubyLicenceTest2SilverFinish);
	}
	public void test2bronze(){
		ScubyLicenceTest2BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest2BronzeFinish", ScubyLicenceTest2BronzeFinish);
	}
	
	
	public void test2passed(){
		
		ScubyLicenceTest2 = 1;
		PlayerPrefs.SetInt("ScubyLicenceTest2", ScubyLicenceTest2);
		
	}
	
	
	public void test3gold(){
		ScubyLicenceTest3GoldFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest3GoldFinish", ScubyLicenceTest3GoldFinish);
	}
	public void test3silver(){
		ScubyLicenceTest3SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest3SilverFinish", ScubyLicenceTest3SilverFinish);
	}
	public void test3bronze(){
		ScubyLicenceTest3BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest3BronzeFinish", ScubyLicenceTest3BronzeFinish);
	}
	
	
	public void test3passed(){
		
		ScubyLicenceTest3 = 1;
		PlayerPrefs.SetInt("ScubyLicenceTest3", ScubyLicenceTest3);
		
	}	
	

	
	
	/// <summary>
	/// Test 4 repeats the shared pattern: three medal setters and one passed setter, each writing 1
	/// under its own key.
	/// </summary>
	public void test4gold(){
		ScubyLicenceTest4GoldFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest4GoldFinish", ScubyLicenceTest4GoldFinish);
	}
	public void test4silver(){
		ScubyLicenceTest4SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest4SilverFinish", ScubyLicenceTest4SilverFinish);
	}
	public void test4bronze(){
		ScubyLicenceTest4BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest4BronzeFinish", ScubyLicenceTest4BronzeFinish);
	}
	
	
	public void test4passed(){
		
		ScubyLicenceTest4 = 1;
		PlayerPrefs.SetInt("ScubyLicenceTest4", ScubyLicenceTest4);
		
	}	
	

	
	
	
	public void test5gold(){
		ScubyLicenceTest5GoldFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest5GoldFinish", ScubyLicenceTest5GoldFinish);
	}
	public void test5silver(){
		ScubyLicenceTest5SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest5SilverFinish", ScubyLicenceTest5SilverFinish);
	}
	public void test5bronze(){
		ScubyLicenceTest5BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest5BronzeFinish", ScubyLicenceTest5BronzeFinish);
	}
	
	
	public void test5passed(){
		
		ScubyLicenceTest5 = 1;
		
		PlayerPrefs.SetInt("ScubyLicenceTest5", ScubyLicenceTest5);
		
	}	
	

	
	
	public void test6gold(){
		ScubyLicenceTest6GoldFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest6GoldFinish", ScubyLicenceTest6GoldFinish);
	}
	public void test6silver(){
		ScubyLicenceTest6SilverFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest6SilverFinish", ScubyLicenceTest6SilverFinish);
	}
	public void test6bronze(){
		ScubyLicenceTest6BronzeFinish = 1;
		PlayerPrefs.SetInt ("ScubyLicenceTest6BronzeFinish", ScubyLicenceTest6BronzeFinish);
	}
	
	
	public void test6passed(){
		
		// Saving 1 here is what lets Start report test 6 as passed after a restart.
		ScubyLicenceTest6 = 1;
		PlayerPrefs.SetInt("ScubyLicenceTest6", ScubyLicenceTest6);
	}	
	

}
