/*
 * Shows the player's licence-test results on screen from values kept in PlayerPrefs. Start copies
 * a value, gold, silver and bronze flags and a best time for each of six tests into public fields,
 * and Update then calls the six checkMedalsTest methods every frame. Each check turns on the medal
 * icon for whichever flags equal 1 and shows the pass mark, and for tests 1 to 5 it also hides the
 * lock overlay. A gold finish also writes silver and bronze back to 0 in PlayerPrefs and shows the
 * record button and the formatted best time. deleteAllData wipes the stored values and re-runs
 * Start so the fields match the emptied store.
 */
using UnityEngine;
using UnityEngine.UI;


public class LicenceCentreScubyStatCheck : MonoBehaviour {


	/// <summary>
	/// Tests 1 to 6 each repeat the same fields: a value read from the key of the same name, three
	/// medal flags where 1 means earned, a best time in seconds, the Text that shows it and the
	/// string last written there.
	/// </summary>
	public int ScubyLicenceTest1;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest1GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest1SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest1BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest1 = 10.70203f;//New Record Time Holder - Test 1
	/// <summary>
	/// Assigned in the Inspector. checkMedalsTest1 writes to it only when the gold flag is 1, so it
	/// must be set whenever that flag can be 1.
	/// </summary>
	public Text newRecordSCtest1; //new record text 
	[HideInInspector]
	public string NewRecordSCtest1Formatted;//for text
	//---------------------------------- TEST 2 ------------------------
	public int ScubyLicenceTest2;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest2GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest2SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest2BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest2 = 10.70203f;//New Record Time Holder - Test 2
	public Text newRecordSCtest2; //new record text 
	[HideInInspector]
	public string NewRecordSCtest2Formatted;//for text
	//---------------------------------- TEST 3 ------------------------
	public int ScubyLicenceTest3;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest3GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest3SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest3BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest3 = 10.70203f;//New Record Time Holder - Test 3
	public Text newRecordSCtest3; //new record text 
	[HideInInspector]
	public string NewRecordSCtest3Formatted;//for text
	//---------------------------------- TEST 4 ------------------------
	public int ScubyLicenceTest4;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest4GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest4SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest4BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest4 = 10.70203f;//New Record Time Holder - Test 4
	public Text newRecordSCtest4; //new record text 
	[HideInInspector]
	public string NewRecordSCtest4Formatted;//for text
	//---------------------------------- TEST 5 ------------------------
	public int ScubyLicenceTest5;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest5GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest5SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest5BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest5 = 10.70203f;//New Record Time Holder - Test 5
	public Text newRecordSCtest5; //new record text 
	[HideInInspector]
	public string NewRecordSCtest5Formatted;//for text
	//---------------------------------- TEST 6 ------------------------
	public int ScubyLicenceTest6;
	[HideInInspector] //Gold Finish
	public int ScubyLicenceTest6GoldFinish;
	[HideInInspector] //Silver Finish
	public int ScubyLicenceTest6SilverFinish;
	[HideInInspector] //Bronze Finish
	public int ScubyLicenceTest6BronzeFinish;
	//new record 
	[HideInInspector]
	public float NewRecordSCtest6 = 10.70203f;//New Record Time Holder - Test 6
	public Text newRecordSCtest6; //new record text 
	[HideInInspector]
	public string NewRecordSCtest6Formatted;//for text
	//--------------------------------------------------------------
	public int ScubyLicencePass;
	/// <summary>
	/// Holds three entries per test in gold, silver, bronze order. Test n uses indices 3(n-1),
	/// 3(n-1)+1 and 3(n-1)+2, so test 6 bronze is index 17. The array needs at least 18 elements,
	/// or a check throws IndexOutOfRangeException once that flag is set.
	/// </summary>
	public GameObject[] MedalIcons;
	/// <summary>
	/// Lock overlays for tests 1 to 5 only, at indices 0 to 4. checkMedalsTest6 never touches this
	/// array.
	/// </summary>
	public GameObject[] lockedlevels;
	/// <summary>
	/// One pass mark per test, at indices 0 to 5.
	/// </summary>
	public GameObject[] PassMarkIcon;
	/// <summary>
	/// One record button per test, at indices 0 to 5. Only a gold finish activates these.
	/// </summary>
	public GameObject[] RecordBtns;
	

	/// <summary>
	/// Loads every field from PlayerPrefs. deleteAllData also calls it again after the store is
	/// wiped.
	/// </summary>
	void Start () {

		// Keys are the field names written as strings, so any code that saves results must use
		// exactly the same key strings for them to be read here.
		ScubyLicenceTest1 = PlayerPrefs.GetInt ("ScubyLicenceTest1");
		ScubyLicenceTest1GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest1GoldFinish");
		ScubyLicenceTest1SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest1SilverFinish");
		ScubyLicenceTest1BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest1BronzeFinish");
		// GetFloat returns 0 when the key is missing, so the 10.70203 initialiser never survives
		// Start. An unsaved time would display as 00m:00s000ms if a gold flag were set.
		NewRecordSCtest1 = PlayerPrefs.GetFloat ("NewRecordSCtest1");
		ScubyLicenceTest2 = PlayerPrefs.GetInt ("ScubyLicenceTest2");
		ScubyLicenceTest2GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest2GoldFinish");
		ScubyLicenceTest2SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest2SilverFinish");
		ScubyLicenceTest2BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest2BronzeFinish");
		NewRecordSCtest2 = PlayerPrefs.GetFloat ("NewRecordSCtest2");
		ScubyLicenceTest3 = PlayerPrefs.GetInt ("ScubyLicenceTest3");
		ScubyLicenceTest3GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest3GoldFinish");
		ScubyLicenceTest3SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest3SilverFinish");
		ScubyLicenceTest3BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest3BronzeFinish");
		NewRecordSCtest3 = PlayerPrefs.GetFloat ("NewRecordSCtest3");
		ScubyLicenceTest4 = PlayerPrefs.GetInt ("ScubyLicenceTest4");
		ScubyLicenceTest4GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest4GoldFinish");
		ScubyLicenceTest4SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest4SilverFinish");
		ScubyLicenceTest4BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest4BronzeFinish");
		NewRecordSCtest4 = PlayerPrefs.GetFloat ("NewRecordSCtest4");
		ScubyLicenceTest5 = PlayerPrefs.GetInt ("ScubyLicenceTest5");
		ScubyLicenceTest5GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest5GoldFinish");
		ScubyLicenceTest5SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest5SilverFinish");
		ScubyLicenceTest5BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest5BronzeFinish");
		NewRecordSCtest5 = PlayerPrefs.GetFloat ("NewRecordSCtest5");
		ScubyLicenceTest6 = PlayerPrefs.GetInt ("ScubyLicenceTest6");
		ScubyLicenceTest6GoldFinish = PlayerPrefs.GetInt ("ScubyLicenceTest6GoldFinish");
		ScubyLicenceTest6SilverFinish = PlayerPrefs.GetInt ("ScubyLicenceTest6SilverFinish");
		ScubyLicenceTest6BronzeFinish = PlayerPrefs.GetInt ("ScubyLicenceTest6BronzeFinish");
		NewRecordSCtest6 = PlayerPrefs.GetFloat ("NewRecordSCtest6");
		ScubyLicencePass = PlayerPrefs.GetInt ("ScubyLicencePass");
	}
	
	// Update is called once per frame
	void Update () {

		// All six checks run on every frame. They only switch objects on, so an icon activated
		// once stays active even if its flag later drops to 0, until the scene loads again.
		checkMedalsTest1 ();
		checkMedalsTest2 ();
		checkMedalsTest3 ();
		checkMedalsTest4 ();
		checkMedalsTest5 ();
		checkMedalsTest6 ();
		
	}

	/// <summary>
	/// Re-running Start after DeleteAll leaves every flag and every time at 0, so no check branch
	/// fires on later frames.
	/// </summary>
	public void deleteAllData(){
		
		// Removes every PlayerPrefs key for the game, not just the licence keys, and reloads the
		// fields. Icons already shown stay active until the scene loads again.
		PlayerPrefs.DeleteAll ();
		Start ();
		
	}
	
	/// <summary>
	/// Handles test 1 with medal indices 0 to 2 and entry 0 of lockedlevels, PassMarkIcon and
	/// RecordBtns. The gold branch runs first and zeroes the silver and bronze flags, so when gold
	/// is 1 the later branches are skipped in the same call. Without gold, silver and bronze are
	/// independent, and both icons show if both flags are 1.
	/// </summary>
	public void checkMedalsTest1(){
		
		// Only the exact value 1 counts as earned. A 0 or any other stored number is treated as
		// not earned.
		if (ScubyLicenceTest1GoldFinish == 1) {
			// The loop body doesn't use i, so it repeats the same activation once per MedalIcons
			// element. With an empty array the body never runs and nothing is shown, even when the
			// flag is set.
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [0].SetActive (true);
				// This writes 0 back to PlayerPrefs on every frame while gold is 1, so a stored
				// silver or bronze flag for this test is cleared for good once gold is seen.
				ScubyLicenceTest1SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest1SilverFinish", ScubyLicenceTest1SilverFinish);
				ScubyLicenceTest1BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest1BronzeFinish", ScubyLicenceTest1BronzeFinish);
				lockedlevels [0].SetActive (false);
				PassMarkIcon[0].SetActive(true);
				
				RecordBtns[0].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest1);
				// Index 0 (Hours) is passed but is not in the format, so only minutes, seconds and
				// milliseconds appear. For 10.70203 s the TimeSpan has 0 minutes, 10 seconds and
				// 702 ms, giving 00m:10s702ms. A time of 3725 s shows as 02m:05s000ms because the
				// hour is left out.
				NewRecordSCtest1Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				// While the flag stays 1, the label is rewritten on each frame with the same
				// string.
				newRecordSCtest1.text = NewRecordSCtest1Formatted.ToString();
				
				
			}
		}
		// Silver and bronze show the medal, unlock the level and show the pass mark, but they
		// neither show the record button nor write the best time.
		if (ScubyLicenceTest1SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [1].SetActive (true);
				lockedlevels [0].SetActive (false);
				PassMarkIcon[0].SetActive(true);
			}
		}
		if (ScubyLicenceTest1BronzeFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [2].SetActive (true);
				lockedlevels [0].SetActive (false);
				PassMarkIcon[0].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Same steps as test 1, shifted: medal indices 3 to 5 and entry 1 of lockedlevels,
	/// PassMarkIcon and RecordBtns.
	/// </summary>
	public void checkMedalsTest2(){
		
		if (ScubyLicenceTest2GoldFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [3].SetActive (true);
				ScubyLicenceTest2SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest2SilverFinish", ScubyLicenceTest2SilverFinish);
				ScubyLicenceTest2BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest2BronzeFinish", ScubyLicenceTest2BronzeFinish);
				lockedlevels [1].SetActive (false);
				PassMarkIcon[1].SetActive(true);
				
				RecordBtns[1].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest2);
				NewRecordSCtest2Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				newRecordSCtest2.text = NewRecordSCtest2Formatted.ToString();
			}
		}
		if (ScubyLicenceTest2SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [4].SetActive (true);
				lockedlevels [1].SetActive (false);
				PassMarkIcon[1].SetActive(true);
			}
		}
		if (ScubyLicenceTest2BronzeFinish== 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [5].SetActive (true);
				lockedlevels [1].SetActive (false);
				PassMarkIcon[1].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Test 3 uses medal indices 6 to 8 and entry 2 of the other arrays.
	/// </summary>
	public void checkMedalsTest3(){
		
		if (ScubyLicenceTest3GoldFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [6].SetActive (true);
				ScubyLicenceTest3SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest3SilverFinish", ScubyLicenceTest3SilverFinish);
				ScubyLicenceTest3BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest3BronzeFinish", ScubyLicenceTest3BronzeFinish);
				lockedlevels [2].SetActive (false);
				PassMarkIcon[2].SetActive(true);
				
				RecordBtns[2].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest3);
				NewRecordSCtest3Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				newRecordSCtest3.text = NewRecordSCtest3Formatted.ToString();
			}
		}
		if (ScubyLicenceTest3SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [7].SetActive (true);
				lockedlevels [2].SetActive (false);
				PassMarkIcon[2].SetActive(true);
			}
		}
		if (ScubyLicenceTest3BronzeFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [8].SetActive (true);
				lockedlevels [2].SetActive (false);
				PassMarkIcon[2].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Test 4 uses medal indices 9 to 11 and entry 3 of the other arrays.
	/// </summary>
	public void checkMedalsTest4(){
		
		if (ScubyLicenceTest4GoldFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [9].SetActive (true);
				ScubyLicenceTest4SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest4SilverFinish", ScubyLicenceTest4SilverFinish);
				ScubyLicenceTest4BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest4BronzeFinish", ScubyLicenceTest4BronzeFinish);
				lockedlevels [3].SetActive (false);
				PassMarkIcon[3].SetActive(true);
				
				RecordBtns[3].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest4);
				NewRecordSCtest4Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				newRecordSCtest4.text = NewRecordSCtest4Formatted.ToString();
			}
		}
		if (ScubyLicenceTest4SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [10].SetActive (true);
				lockedlevels [3].SetActive (false);
				PassMarkIcon[3].SetActive(true);
			}
		}
		if (ScubyLicenceTest4BronzeFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [11].SetActive (true);
				lockedlevels [3].SetActive (false);
				PassMarkIcon[3].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Test 5 uses medal indices 12 to 14 and entry 4 of the other arrays, which is the last
	/// lockedlevels entry.
	/// </summary>
	public void checkMedalsTest5(){
		
		if (ScubyLicenceTest5GoldFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [12].SetActive (true);
				ScubyLicenceTest5SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest5SilverFinish", ScubyLicenceTest5SilverFinish);
				ScubyLicenceTest5BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest5BronzeFinish", ScubyLicenceTest5BronzeFinish);
				lockedlevels [4].SetActive (false);
				PassMarkIcon[4].SetActive(true);
				
				RecordBtns[4].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest5);
				NewRecordSCtest5Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				newRecordSCtest5.text = NewRecordSCtest5Formatted.ToString();
			}
		}
		if (ScubyLicenceTest5SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [13].SetActive (true);
				lockedlevels [4].SetActive (false);
				PassMarkIcon[4].SetActive(true);
			}
		}
		if (ScubyLicenceTest5BronzeFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [14].SetActive (true);
				lockedlevels [4].SetActive (false);
				PassMarkIcon[4].SetActive(true);
			}
		}
	}
	
	/// <summary>
	/// Test 6 uses medal indices 15 to 17 and entry 5 of PassMarkIcon and RecordBtns. No branch
	/// here clears a lockedlevels entry.
	/// </summary>
	public void checkMedalsTest6(){
		
		if (ScubyLicenceTest6GoldFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [15].SetActive (true);
				ScubyLicenceTest6SilverFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest6SilverFinish", ScubyLicenceTest6SilverFinish);
				ScubyLicenceTest6BronzeFinish = 0; 
				PlayerPrefs.SetInt ("ScubyLicenceTest6BronzeFinish", ScubyLicenceTest6BronzeFinish);
				// Gold still zeroes and saves the silver and bronze flags here, so the later
				// branches are skipped when gold is 1, just as in the other tests.
				PassMarkIcon[5].SetActive(true);
				
				RecordBtns[5].SetActive(true);
				var t = System.TimeSpan.FromSeconds(NewRecordSCtest6);
				NewRecordSCtest6Formatted= string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                         t.Hours, 
				                                         t.Minutes, 
				                                         t.Seconds, 
				                                         t.Milliseconds);
				newRecordSCtest6.text = NewRecordSCtest6Formatted.ToString();
			}
		}
		// As in the other tests, silver or bronze shows only the medal and pass mark, without the
		// record button or time label.
		if (ScubyLicenceTest6SilverFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [16].SetActive (true);
				PassMarkIcon[5].SetActive(true);
			}
		}
		if (ScubyLicenceTest6BronzeFinish == 1) {
			for (int i = 0; i < MedalIcons.Length; i++) {
				MedalIcons [17].SetActive (true);
				PassMarkIcon[5].SetActive(true);
			}
		}
	}

}
