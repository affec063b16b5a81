/*
 * Reads the progress of six licence tests from PlayerPrefs once in Start, then every frame turns
 * on medal, pass-mark, unlock and record UI for each test from those cached values. Start is the
 * only place the fields are loaded, so flags that other code writes to PlayerPrefs later are not
 * seen until Start runs again, as deleteAllData does. Each checkMedalsTestN method maps its test
 * to fixed slots in the shared GameObject arrays. A gold flag also clears that test's silver and
 * bronze flags, both in memory and in PlayerPrefs, so the silver and bronze branches for that test
 * stop running.
 */
using UnityEngine;
using UnityEngine.UI;
public class LicenceCentreLamboStatCheck : MonoBehaviour {


	/// <summary>
	/// Loaded from the PlayerPrefs key of the same name in Start; the medal checks below do not
	/// branch on it.
	/// </summary>
	public int LamboLicenceTest1;

	/// <summary>
	/// Medal flags for each test count as earned only when exactly 1. Any other value counts as not
	/// earned, including the 0 that PlayerPrefs.GetInt returns for a missing key.
	/// </summary>
	[HideInInspector]
	public int LamboLicenceTest1GoldFinish;

	[HideInInspector]
	public int LamboLicenceTest1SilverFinish;

	[HideInInspector]
	public int LamboLicenceTest1BronzeFinish;

	/// <summary>
	/// This starting value lasts only until Start replaces it with PlayerPrefs.GetFloat, which
	/// returns 0 for a key that was never saved; the number is treated as seconds when formatted.
	/// </summary>
	[HideInInspector]
	public float NewRecordLBtest1 =10.702030f;
	
	
	
	/// <summary>
	/// Label that receives test 1's formatted record once its gold flag is 1, so it must be
	/// assigned in the Inspector before then.
	/// </summary>
	public Text newRecordLBtest1;

	
	/// <summary>
	/// Text form of the record, rebuilt on every frame while gold is set.
	/// </summary>
	[HideInInspector]
	public string NewRecordLBtest1Formatted;

	public int LamboLicenceTest2;

	[HideInInspector]
	public int LamboLicenceTest2GoldFinish;
	
	[HideInInspector]
	public int LamboLicenceTest2SilverFinish;
	
	[HideInInspector]
	public int LamboLicenceTest2BronzeFinish;

	[HideInInspector]
	public float NewRecordLBtest2=10.702030f;



	public Text newRecordLBtest2;
	
	[HideInInspector]
	public string NewRecordLBtest2Formatted;




	public int LamboLicenceTest3;
	
	[HideInInspector]
	public int LamboLicenceTest3GoldFinish;
	
	[HideInInspector]
	public int LamboLicenceTest3SilverFinish;
	
	[HideInInspector]
	public int LamboLicenceTest3BronzeFinish;

	[HideInInspector]
	public float NewRecordLBtest3=10.702030f;

	
	
	public Text newRecordLBtest3;
	
	
	
	[HideInInspector]
	public string NewRecordLBtest3Formatted;

	public int LamboLicenceTest4;
	
	[HideInInspector]
	public int LamboLicenceTest4GoldFinish;
	
	[HideInInspector]
	public int LamboLicenceTest4SilverFinish;
	
	[HideInInspector]
	public int LamboLicenceTest4BronzeFinish;

	[HideInInspector]
	public float NewRecordLBtest4=10.702030f;

	
	
	public Text newRecordLBtest4;
	
	
	
	[HideInInspector]
	public string NewRecordLBtest4Formatted;

	public int LamboLicenceTest5;
	
	[HideInInspector]
	public int LamboLicenceTest5GoldFinish;
	
	[HideInInspector]
	public int LamboLicenceTest5SilverFinish;
	
	[HideInInspector]
	public int LamboLicenceTest5BronzeFinish;

	[HideInInspector]
	public float NewRecordLBtest5=10.702030f;

	
	
	public Text newRecordLBtest5;
	
	
	
	[HideInInspector]
	public string NewRecordLBtest5Formatted;


	public int LamboLicenceTest6;
	
	[HideInInspector]
	public int LamboLicenceTest6GoldFinish;
	
	[HideInInspector]
	public int LamboLicenceTest6SilverFinish;
	
	[HideInInspector]
	public int LamboLicenceTest6BronzeFinish;

	[HideInInspector]
	public float NewRecordLBtest6=10.702030f;


	
	
	public Text newRecordLBtest6;
	
	
	
	[HideInInspector]
	public string NewRecordLBtest6Formatted;

	/// <summary>
	/// Loaded in Start like the per-test values; the checks below do not read it.
	/// </summary>
	public int LamboLicencePass;
	/// <summary>
	/// Needs at least 18 entries: test n uses index 3(n-1) for gold, the next index for silver and
	/// the one after for bronze, so test 6 uses 15, 16 and 17.
	/// </summary>
	public GameObject[] MedalIcons;
	/// <summary>
	/// Indexed 0 to 4 for tests 1 to 5; no branch of test 6 touches this array.
	/// </summary>
	public GameObject[] lockedlevels;

	/// <summary>
	/// PassMarkIcon and RecordBtns are both indexed by test number minus one, 0 to 5, and
	/// RecordBtns entries are shown only on gold.
	/// </summary>
	public GameObject[] PassMarkIcon;
	public GameObject[] RecordBtns;

	/// <summary>
	/// Copies every saved flag and record into fields. Missing keys give 0, so a fresh save starts
	/// with no medals earned and every record at 0 seconds.
	/// </summary>
	void Start () {
		LamboLicenceTest1 = PlayerPrefs.GetInt("LamboLicenceTest1");
		LamboLicenceTest1GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest1GoldFinish");
		LamboLicenceTest1SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest1SilverFinish");
		LamboLicenceTest1BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest1BronzeFinish");
		NewRecordLBtest1 = PlayerPrefs.GetFloat("NewRecordLBtest1");

		LamboLicenceTest2 = PlayerPrefs.GetInt("LamboLicenceTest2");
		LamboLicenceTest2GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest2GoldFinish");
		LamboLicenceTest2SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest2SilverFinish");
		LamboLicenceTest2BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest2BronzeFinish");
		NewRecordLBtest2 = PlayerPrefs.GetFloat("NewRecordLBtest2");



		LamboLicenceTest3 = PlayerPrefs.GetInt("LamboLicenceTest3");
		LamboLicenceTest3GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest3GoldFinish");
		LamboLicenceTest3SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest3SilverFinish");
		LamboLicenceTest3BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest3BronzeFinish");
		NewRecordLBtest3 = PlayerPrefs.GetFloat("NewRecordLBtest3");

		LamboLicenceTest4 = PlayerPrefs.GetInt("LamboLicenceTest4");
		LamboLicenceTest4GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest4GoldFinish");
		LamboLicenceTest4SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest4SilverFinish");
		LamboLicenceTest4BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest4BronzeFinish");
		NewRecordLBtest4 = PlayerPrefs.GetFloat("NewRecordLBtest4");

		LamboLicenceTest5 = PlayerPrefs.GetInt("LamboLicenceTest5");
		LamboLicenceTest5GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest5GoldFinish");
		LamboLicenceTest5SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest5SilverFinish");
		LamboLicenceTest5BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest5BronzeFinish");
		NewRecordLBtest5 = PlayerPrefs.GetFloat("NewRecordLBtest5");

		LamboLicenceTest6 = PlayerPrefs.GetInt("LamboLicenceTest6");
		LamboLicenceTest6GoldFinish = PlayerPrefs.GetInt("LamboLicenceTest6GoldFinish");
		LamboLicenceTest6SilverFinish = PlayerPrefs.GetInt("LamboLicenceTest6SilverFinish");
		LamboLicenceTest6BronzeFinish = PlayerPrefs.GetInt("LamboLicenceTest6BronzeFinish");
		NewRecordLBtest6 = PlayerPrefs.GetFloat("NewRecordLBtest6");

		LamboLicencePass = PlayerPrefs.GetInt("LamboLicencePass");
	}

	/// <summary>
	/// Re-runs all six checks every frame. They only activate or hide objects, never undo that, so
	/// repeated calls leave the same UI as long as the flags stay the same.
	/// </summary>
	void Update () {

		checkMedalsTest1();
		checkMedalsTest2();
		checkMedalsTest3();
		checkMedalsTest4();
		checkMedalsTest5();
		checkMedalsTest6();
	}

	/// <summary>
	/// Clears every key in this game's PlayerPrefs, not only the licence keys, then calls Start so
	/// the cached fields drop to 0. Objects the checks already turned on or hid stay that way,
	/// because no check reverses them.
	/// </summary>
	public void deleteAllData(){
		PlayerPrefs.DeleteAll();
		Start();
	}

	
	/// <summary>
	/// Test 1 uses medal slots 0 to 2 and index 0 of the other arrays. Each branch repeats its body
	/// MedalIcons.Length times with the same indices, so the array length sets the repeat count but
	/// not which objects change.
	/// </summary>
	public void checkMedalsTest1(){
		if(LamboLicenceTest1GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[0].SetActive(true);
				// Gold supersedes the lower medals: once both flags are cleared and saved, the
				// silver and bronze tests below fail in this same call and after later restarts.
				LamboLicenceTest1SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest1SilverFinish", LamboLicenceTest1SilverFinish);
				LamboLicenceTest1BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest1BronzeFinish", LamboLicenceTest1BronzeFinish);
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
				RecordBtns[0].SetActive(true);
				
				
				
				
				// Example: the 10.702030 second default gives Minutes 0, Seconds 10 and
				// Milliseconds 702, so the label reads 00m:10s702ms. Argument 0, t.Hours, is never
				// used by the format, so 3725.5 seconds (1h 2m 5.5s) shows as 02m:05s500ms.
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest1);
				NewRecordLBtest1Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				// Assigned again on every frame, so the label always matches NewRecordLBtest1,
				// which itself is only reloaded in Start.
				newRecordLBtest1.text = NewRecordLBtest1Formatted.ToString();
				

			}
		}
		
		// Silver and bronze only show their icon and the pass mark and unlock the level. They
		// never show the record button or update the record label.
		if(LamboLicenceTest1SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[1].SetActive(true);
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
			}
		}
		
		
		// Checked separately from silver, so if both flags are 1 without gold, both icons end up
		// active.
		if(LamboLicenceTest1BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[2].SetActive(true);
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
			}
		}
		
		
	}


	/// <summary>
	/// Same pattern as test 1, shifted to medal slots 3 to 5 and index 1 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest2(){
		if(LamboLicenceTest2GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[3].SetActive(true);
				LamboLicenceTest2SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest2SilverFinish", LamboLicenceTest2SilverFinish);
				LamboLicenceTest2BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest2BronzeFinish", LamboLicenceTest2BronzeFinish);
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
				RecordBtns[1].SetActive(true);
				
				
				
				
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest2);
				NewRecordLBtest2Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				newRecordLBtest2.text = NewRecordLBtest2Formatted.ToString();
				
				
			}
		}
		
		if(LamboLicenceTest2SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[4].SetActive(true);
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
			}
		}
		
		
		if(LamboLicenceTest2BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[5].SetActive(true);
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
			}
		}
		
		
	}



	/// <summary>
	/// Same pattern as test 1, using medal slots 6 to 8 and index 2 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest3(){
		if(LamboLicenceTest3GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[6].SetActive(true);
				LamboLicenceTest3SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest3SilverFinish", LamboLicenceTest3SilverFinish);
				LamboLicenceTest3BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest3BronzeFinish", LamboLicenceTest3BronzeFinish);
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
				RecordBtns[2].SetActive(true);
				
				
				
				
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest3);
				NewRecordLBtest3Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				newRecordLBtest3.text = NewRecordLBtest3Formatted.ToString();
				
				
			}
		}
		
		if(LamboLicenceTest3SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[7].SetActive(true);
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
			}
		}
		
		
		if(LamboLicenceTest3BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[8].SetActive(true);
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
			}
		}
		
		
	}


	/// <summary>
	/// Same pattern as test 1, using medal slots 9 to 11 and index 3 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest4(){
		if(LamboLicenceTest4GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[9].SetActive(true);
				LamboLicenceTest4SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest4SilverFinish", LamboLicenceTest4SilverFinish);
				LamboLicenceTest4BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest4BronzeFinish", LamboLicenceTest4BronzeFinish);
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
				RecordBtns[3].SetActive(true);
				
				
				
				
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest4);
				NewRecordLBtest4Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				newRecordLBtest4.text = NewRecordLBtest4Formatted.ToString();
				
				
			}
		}
		
		if(LamboLicenceTest4SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[10].SetActive(true);
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
			}
		}
		
		
		if(LamboLicenceTest4BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[11].SetActive(true);
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
			}
		}
		
		
	}
	
	/// <summary>
	/// Same pattern as test 1, using medal slots 12 to 14 and index 4 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest5(){
		if(LamboLicenceTest5GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[12].SetActive(true);
				LamboLicenceTest5SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest5SilverFinish", LamboLicenceTest5SilverFinish);
				LamboLicenceTest5BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest5BronzeFinish", LamboLicenceTest5BronzeFinish);
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
				RecordBtns[4].SetActive(true);
				// Same minutes, seconds and milliseconds layout as test 1, with whole hours left
				// out of the text.
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest5);
				NewRecordLBtest5Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				newRecordLBtest5.text = NewRecordLBtest5Formatted.ToString();
				
				
			}
		}
		
		if(LamboLicenceTest5SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[13].SetActive(true);
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
			}
		}
		
		
		if(LamboLicenceTest5BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[14].SetActive(true);
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
			}
		}
		
		
	}

	/// <summary>
	/// Uses medal slots 15 to 17 and index 5 of PassMarkIcon and RecordBtns. Unlike tests 1 to 5,
	/// none of its branches touches lockedlevels, which is why that array needs only five entries.
	/// </summary>
	public void checkMedalsTest6(){
		if(LamboLicenceTest6GoldFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[15].SetActive(true);
				LamboLicenceTest6SilverFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest6SilverFinish", LamboLicenceTest6SilverFinish);
				LamboLicenceTest6BronzeFinish = 0;
				PlayerPrefs.SetInt ("LamboLicenceTest6BronzeFinish", LamboLicenceTest6BronzeFinish);
				PassMarkIcon[5].SetActive(true);
				RecordBtns[5].SetActive(true);
				
				
				
				
				// Formats NewRecordLBtest6 the same way as the other tests; a record of 0 seconds,
				// as after a reset, shows 00m:00s000ms.
				System.TimeSpan t = System.TimeSpan.FromSeconds(NewRecordLBtest6);
				NewRecordLBtest6Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms",
				                                          t.Hours,
				                                          t.Minutes,
				                                          t.Seconds,
				                                          t.Milliseconds);
				newRecordLBtest6.text = NewRecordLBtest6Formatted.ToString();
				
				
			}
		}
		
		// As in the other tests, this runs only when gold has not already cleared the silver flag
		// earlier in this call.
		if(LamboLicenceTest6SilverFinish == 1){
			
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[16].SetActive(true);
				PassMarkIcon[5].SetActive(true);
			}
		}
		
		
		// Bronze, like silver, shows only its icon and the pass mark for test 6.
		if(LamboLicenceTest6BronzeFinish == 1){
			for(int i=0; i <MedalIcons.Length; i++){
				MedalIcons[17].SetActive(true);
				PassMarkIcon[5].SetActive(true);
			}
		}
		
		
	}
	
}
