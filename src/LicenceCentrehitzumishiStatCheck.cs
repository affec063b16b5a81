/*
 * Shows progress for six licence tests from values saved in PlayerPrefs. Start reads each test's
 * counter, gold, silver and bronze flags and best time into fields. deleteAllData wipes
 * PlayerPrefs and reruns Start, so every field drops to zero. Every frame, Update runs the six
 * medal checks in order. Each check turns on medal icons and pass marks and hides a lock object;
 * for gold it also clears the stored silver and bronze flags, shows a record button and writes the
 * best time into a Text. Nothing here switches those objects back off.
 */
using UnityEngine;
using System;
using UnityEngine.UI;

public class LicenceCentrehitzumishiStatCheck : MonoBehaviour
{
	/// <summary>
	/// Loaded in Start from the PlayerPrefs key of the same name, like every field below that Start
	/// assigns.
	/// </summary>
	public int HitzuMLicenceTest1;
	/// <summary>
	/// Gold flag for test 1. Only the exact value 1 counts as earned, and a missing key reads as 0.
	/// While it is 1, checkMedalsTest1 resets the silver and bronze flags to 0 every frame.
	/// </summary>
	[HideInInspector]
	public int HitzuMLicenceTest1GoldFinish;

	[HideInInspector]
	public int HitzuMLicenceTest1SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest1BronzeFinish;
	
	public Text newRecordHMtest1;
	/// <summary>
	/// Best time for test 1 in seconds. The initializer only lasts until Start replaces it with the
	/// saved value, or with 0 when the key is missing. Unlike tests 2 to 6, this one is shown in
	/// the Inspector.
	/// </summary>
	public float NewRecordHMtest1 = 10.70203f;
	/// <summary>
	/// Display text built from NewRecordHMtest1 by checkMedalsTest1, only while the gold flag is
	/// set.
	/// </summary>
	[HideInInspector]
	public string NewRecordHMtest1Formatted;

	/// <summary>
	/// Test 2 fields mirror test 1 and feed checkMedalsTest2; the same layout repeats for tests 3
	/// to 6.
	/// </summary>
	public int HitzuMLicenceTest2;
	[HideInInspector]
	public int HitzuMLicenceTest2GoldFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest2SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest2BronzeFinish;
	
	public Text newRecordHMtest2;
	[HideInInspector]
	public float NewRecordHMtest2 = 10.70203f;
	[HideInInspector]
	public string NewRecordHMtest2Formatted;

	public int HitzuMLicenceTest3;
	[HideInInspector]
	public int HitzuMLicenceTest3GoldFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest3SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest3BronzeFinish;
	
	public Text newRecordHMtest3;
	[HideInInspector]
	public float NewRecordHMtest3 = 10.70203f;
	[HideInInspector]
	public string NewRecordHMtest3Formatted;

	public int HitzuMLicenceTest4;
	[HideInInspector]
	public int HitzuMLicenceTest4GoldFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest4SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest4BronzeFinish;
	
	public Text newRecordHMtest4;
	[HideInInspector]
	public float NewRecordHMtest4 = 10.70203f;
	[HideInInspector]
	public string NewRecordHMtest4Formatted;

	public int HitzuMLicenceTest5;
	[HideInInspector]
	public int HitzuMLicenceTest5GoldFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest5SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest5BronzeFinish;
	
	public Text newRecordHMtest5;
	[HideInInspector]
	public float NewRecordHMtest5 = 10.70203f;
	[HideInInspector]
	public string NewRecordHMtest5Formatted;

	public int HitzuMLicenceTest6;
	[HideInInspector]
	public int HitzuMLicenceTest6GoldFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest6SilverFinish;
	
	[HideInInspector]
	public int HitzuMLicenceTest6BronzeFinish;
	
	public Text newRecordHMtest6;
	[HideInInspector]
	public float NewRecordHMtest6 = 10.70203f;
	[HideInInspector]
	public string NewRecordHMtest6Formatted;


	public int HitzuMLicencePass;
	
	/// <summary>
	/// Holds three medal objects per test, in gold, silver, bronze order. Test n uses indices
	/// 3(n-1) to 3(n-1)+2, so test 6 reaches index 17 and the array needs at least 18 entries. With
	/// an empty array, no loop body in the checks ever runs.
	/// </summary>
	public GameObject[] MedalIcons;
	/// <summary>
	/// One lock object per test for tests 1 to 5, at indices 0 to 4. Test 6 has no lock object, and
	/// checkMedalsTest6 never reads this array.
	/// </summary>
	public GameObject[] lockedlevels;
	/// <summary>
	/// One pass mark per test, at indices 0 to 5, shown for any medal.
	/// </summary>
	public GameObject[] PassMarkIcon;
	/// <summary>
	/// One record button per test, at indices 0 to 5, shown only for a gold finish.
	/// </summary>
	public GameObject[] RecordBtns;
	

	/// <summary>
	/// GetInt and GetFloat return 0 for a missing key, so with no saved data every flag starts
	/// cleared and every best time is 0. deleteAllData calls this again after wiping storage.
	/// </summary>
	void Start (){     

		//Hitzu
		HitzuMLicenceTest1 = PlayerPrefs.GetInt("HitzuMLicenceTest1");
		HitzuMLicenceTest1GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest1GoldFinish");
		HitzuMLicenceTest1SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest1SilverFinish");
		HitzuMLicenceTest1BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest1BronzeFinish");
		NewRecordHMtest1 = PlayerPrefs.GetFloat("NewRecordHMtest1");

		HitzuMLicenceTest2 = PlayerPrefs.GetInt("HitzuMLicenceTest2");
		HitzuMLicenceTest2GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest2GoldFinish");
		HitzuMLicenceTest2SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest2SilverFinish");
		HitzuMLicenceTest2BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest2BronzeFinish");
		NewRecordHMtest2 = PlayerPrefs.GetFloat("NewRecordHMtest2");
		
		HitzuMLicenceTest3 = PlayerPrefs.GetInt("HitzuMLicenceTest3");
		HitzuMLicenceTest3GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest3GoldFinish");
		HitzuMLicenceTest3SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest3SilverFinish");
		HitzuMLicenceTest3BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest3BronzeFinish");
		NewRecordHMtest3 = PlayerPrefs.GetFloat("NewRecordHMtest3");
		
		HitzuMLicenceTest4 = PlayerPrefs.GetInt("HitzuMLicenceTest4");
		HitzuMLicenceTest4GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest4GoldFinish");
		HitzuMLicenceTest4SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest4SilverFinish");
		HitzuMLicenceTest4BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest4BronzeFinish");
		NewRecordHMtest4 = PlayerPrefs.GetFloat("NewRecordHMtest4");
		
		HitzuMLicenceTest5 = PlayerPrefs.GetInt("HitzuMLicenceTest5");
		HitzuMLicenceTest5GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest5GoldFinish");
		HitzuMLicenceTest5SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest5SilverFinish");
		HitzuMLicenceTest5BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest5BronzeFinish");
		NewRecordHMtest5 = PlayerPrefs.GetFloat("NewRecordHMtest5");
		
		HitzuMLicenceTest6 = PlayerPrefs.GetInt("HitzuMLicenceTest6");
		HitzuMLicenceTest6GoldFinish = PlayerPrefs.GetInt("HitzuMLicenceTest6GoldFinish");
		HitzuMLicenceTest6SilverFinish = PlayerPrefs.GetInt("HitzuMLicenceTest6SilverFinish");
		HitzuMLicenceTest6BronzeFinish = PlayerPrefs.GetInt("HitzuMLicenceTest6BronzeFinish");
		NewRecordHMtest6 = PlayerPrefs.GetFloat("NewRecordHMtest6");

		HitzuMLicencePass = PlayerPrefs.GetInt("HitzuMLicencePass");
		

	}



	/// <summary>
	/// Field changes show on the next frame, but values written to PlayerPrefs elsewhere only reach
	/// the fields when Start runs again. If one check throws, for example on a too-short array or
	/// an unassigned Text, the checks after it are skipped for that frame.
	/// </summary>
	void Update ()
	{
		//Hitzu
		checkMedalsTest1();

		checkMedalsTest2();

		checkMedalsTest3();

		checkMedalsTest4();

		checkMedalsTest5();

		checkMedalsTest6();
		
	}
	
	
	/// <summary>
	/// Wipes every PlayerPrefs key, not only this class's keys. It then reruns Start, so all fields
	/// read back as 0 and no check finds a flag set to 1.
	/// </summary>
	public void deleteAllData ()
	{
		
		PlayerPrefs.DeleteAll();
		Start();
	}




	//Hitzu
	public void checkMedalsTest1()
	{
		// Gold is checked first, so zeroing silver and bronze here keeps the two blocks below from
		// also running in the same call. The zeroed flags are also saved, so they stay cleared
		// after a reload.
		if(HitzuMLicenceTest1GoldFinish == 1)
		{
			// The body ignores i and repeats the same work once per MedalIcons entry; with an
			// empty MedalIcons nothing in the block runs.
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons[0].SetActive (true);
				HitzuMLicenceTest1SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest1SilverFinish", HitzuMLicenceTest1SilverFinish);
				HitzuMLicenceTest1BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest1BronzeFinish", HitzuMLicenceTest1BronzeFinish);
				lockedlevels [0].SetActive(false);
				PassMarkIcon [0].SetActive (true);
				RecordBtns [0].SetActive (true);

				// Splits the stored seconds into parts: for example, 75.5 gives Minutes 1, Seconds
				// 15 and Milliseconds 500.
				TimeSpan TotalLapTimeTest1 = TimeSpan.FromSeconds (NewRecordHMtest1);
				// Placeholder 0 (Hours) is passed but not used, so whole hours are dropped. For
				// example, 75.5 s gives 01m:15s500ms, and 3725 s gives 02m:05s000ms.
				NewRecordHMtest1Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest1.Hours, TotalLapTimeTest1.Minutes, TotalLapTimeTest1.Seconds, TotalLapTimeTest1.Milliseconds);
				// newRecordHMtest1 must be assigned in the Inspector, or this line throws while
				// the gold flag is set.
				newRecordHMtest1.text = NewRecordHMtest1Formatted.ToString ();
			}
		}

		// Silver and bronze only show when gold is not set, because the gold block has just zeroed
		// them.
		if(HitzuMLicenceTest1SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [1].SetActive (true);
				lockedlevels [0].SetActive(false);
				PassMarkIcon [0].SetActive (true);
			}
		}

		// If both the silver and bronze flags are 1 without gold, both icons are turned on.
		if(HitzuMLicenceTest1BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [2].SetActive (true);
				lockedlevels [0].SetActive(false);
				PassMarkIcon [0].SetActive (true);
			}
		}
	}


	/// <summary>
	/// Same steps as checkMedalsTest1, using medal indices 3 to 5 and slot 1 of the lock, pass mark
	/// and record arrays.
	/// </summary>
	public void checkMedalsTest2()
	{
		if(HitzuMLicenceTest2GoldFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [3].SetActive (true);
				HitzuMLicenceTest2SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest2SilverFinish", HitzuMLicenceTest2SilverFinish);
				HitzuMLicenceTest2BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest2BronzeFinish", HitzuMLicenceTest2BronzeFinish);
				lockedlevels [1].SetActive(false);
				PassMarkIcon [1].SetActive (true);
				RecordBtns [1].SetActive (true);
				
				// For example, 125.25 seconds gives 02m:05s250ms with the same format string.
				TimeSpan TotalLapTimeTest2 = TimeSpan.FromSeconds (NewRecordHMtest2);
				NewRecordHMtest2Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest2.Hours, TotalLapTimeTest2.Minutes, TotalLapTimeTest2.Seconds, TotalLapTimeTest2.Milliseconds);
				newRecordHMtest2.text = NewRecordHMtest2Formatted.ToString ();
			}
		}
		
		if(HitzuMLicenceTest2SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [4].SetActive (true);
				lockedlevels [1].SetActive(false);
				PassMarkIcon [1].SetActive (true);
			}
		}
		
		if(HitzuMLicenceTest2BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [5].SetActive (true);
				lockedlevels [1].SetActive(false);
				PassMarkIcon [1].SetActive (true);
			}
		}
	}


	/// <summary>
	/// Same steps as checkMedalsTest1, using medal indices 6 to 8 and slot 2 of the other arrays.
	/// </summary>
	public void checkMedalsTest3()
	{
		if(HitzuMLicenceTest3GoldFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [6].SetActive (true);
				HitzuMLicenceTest3SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest3SilverFinish", HitzuMLicenceTest3SilverFinish);
				HitzuMLicenceTest3BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest3BronzeFinish", HitzuMLicenceTest3BronzeFinish);
				lockedlevels [2].SetActive(false);
				PassMarkIcon [2].SetActive (true);
				RecordBtns [2].SetActive (true);
				
				TimeSpan TotalLapTimeTest3 = TimeSpan.FromSeconds (NewRecordHMtest3);
				NewRecordHMtest3Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest3.Hours, TotalLapTimeTest3.Minutes, TotalLapTimeTest3.Seconds, TotalLapTimeTest3.Milliseconds);
				newRecordHMtest3.text = NewRecordHMtest3Formatted.ToString ();
			}
		}
		
		if(HitzuMLicenceTest3SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [7].SetActive (true);
				lockedlevels [2].SetActive(false);
				PassMarkIcon [2].SetActive (true);
			}
		}
		
		if(HitzuMLicenceTest3BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [8].SetActive (true);
				lockedlevels [2].SetActive(false);
				PassMarkIcon [2].SetActive (true);
			}
		}
	}


	/// <summary>
	/// Same steps as checkMedalsTest1, using medal indices 9 to 11 and slot 3 of the other arrays.
	/// </summary>
	public void checkMedalsTest4()
	{
		if(HitzuMLicenceTest4GoldFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [9].SetActive (true);
				HitzuMLicenceTest4SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest4SilverFinish", HitzuMLicenceTest4SilverFinish);
				HitzuMLicenceTest4BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest4BronzeFinish", HitzuMLicenceTest4BronzeFinish);
				lockedlevels [3].SetActive(false);
				PassMarkIcon [3].SetActive (true);
				RecordBtns [3].SetActive (true);
				
				TimeSpan TotalLapTimeTest4 = TimeSpan.FromSeconds (NewRecordHMtest4);
				NewRecordHMtest4Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest4.Hours, TotalLapTimeTest4.Minutes, TotalLapTimeTest4.Seconds, TotalLapTimeTest4.Milliseconds);
				newRecordHMtest4.text = NewRecordHMtest4Formatted.ToString ();
			}
		}
		
		if(HitzuMLicenceTest4SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [10].SetActive (true);
				lockedlevels [3].SetActive(false);
				PassMarkIcon [3].SetActive (true);
			}
		}
		
		if(HitzuMLicenceTest4BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [11].SetActive (true);
				lockedlevels [3].SetActive(false);
				PassMarkIcon [3].SetActive (true);
			}
		}
	}


	/// <summary>
	/// Same steps as checkMedalsTest1, using medal indices 12 to 14 and slot 4 of the other arrays.
	/// </summary>
	public void checkMedalsTest5()
	{
		if(HitzuMLicenceTest5GoldFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [12].SetActive (true);
				HitzuMLicenceTest5SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest5SilverFinish", HitzuMLicenceTest5SilverFinish);
				HitzuMLicenceTest5BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest5BronzeFinish", HitzuMLicenceTest5BronzeFinish);
				lockedlevels [4].SetActive(false);
				PassMarkIcon [4].SetActive (true);
				RecordBtns [4].SetActive (true);
				
				TimeSpan TotalLapTimeTest5 = TimeSpan.FromSeconds (NewRecordHMtest5);
				NewRecordHMtest5Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest5.Hours, TotalLapTimeTest5.Minutes, TotalLapTimeTest5.Seconds, TotalLapTimeTest5.Milliseconds);
				newRecordHMtest5.text = NewRecordHMtest5Formatted.ToString ();
			}
		}
		
		if(HitzuMLicenceTest5SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [13].SetActive (true);
				lockedlevels [4].SetActive(false);
				PassMarkIcon [4].SetActive (true);
			}
		}
		
		if(HitzuMLicenceTest5BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [14].SetActive (true);
				lockedlevels [4].SetActive(false);
				PassMarkIcon [4].SetActive (true);
			}
		}
	}

	
	/// <summary>
	/// Same steps as the other checks, using medal indices 15 to 17 and slot 5 of PassMarkIcon and
	/// RecordBtns; no lock object is hidden for this test.
	/// </summary>
	public void checkMedalsTest6()
	{
		if(HitzuMLicenceTest6GoldFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [15].SetActive (true);
				HitzuMLicenceTest6SilverFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest6SilverFinish", HitzuMLicenceTest6SilverFinish);
				HitzuMLicenceTest6BronzeFinish = 0;
				PlayerPrefs.SetInt("HitzuMLicenceTest6BronzeFinish", HitzuMLicenceTest6BronzeFinish);
				PassMarkIcon [5].SetActive (true);
				RecordBtns [5].SetActive (true);
				
				TimeSpan TotalLapTimeTest6 = TimeSpan.FromSeconds (NewRecordHMtest6);
				NewRecordHMtest6Formatted = string.Format ("{1:D2}m:{2:D2}s{3:D3}ms", TotalLapTimeTest6.Hours, TotalLapTimeTest6.Minutes, TotalLapTimeTest6.Seconds, TotalLapTimeTest6.Milliseconds);
				// newRecordHMtest6 must be assigned, or this throws every frame while the gold
				// flag is set.
				newRecordHMtest6.text = NewRecordHMtest6Formatted.ToString ();
			}
		}
		
		// Works like the silver and bronze blocks of tests 1 to 5, but with no lock object to
		// hide.
		if(HitzuMLicenceTest6SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [16].SetActive (true);
				PassMarkIcon [5].SetActive (true);
			}
		}
		
		if(HitzuMLicenceTest6BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++) 
			{
				MedalIcons [17].SetActive (true);
				PassMarkIcon [5].SetActive (true);
			}
		}
	}

	

	
}
