/*
 * Shows progress for six licence tests from values saved in PlayerPrefs. Start copies each test's
 * saved medal flags and record time into fields. Update then runs one check per test every frame,
 * which switches on that test's medal, pass mark and record button objects and writes its record
 * time into a Text. A gold flag of 1 also sets that test's silver and bronze flags to 0, both in
 * the field and in PlayerPrefs, so gold wins when several are set. deleteAllData wipes every
 * PlayerPrefs key and reruns Start so the fields drop to their defaults.
 */
using UnityEngine;
using UnityEngine.UI;

public class LicenceCentreConceptxStatCheck : MonoBehaviour
{
	//int variables
	public int ConceptxLicenceTest1;
	/// <summary>
	/// Medal flags count as set only when equal to 1. Any other value, including the 0 PlayerPrefs
	/// returns for a missing key, counts as not set.
	/// </summary>
	[HideInInspector]public int ConceptxLicenceTest1GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest1SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest1BronzeFinish;
	/// <summary>
	/// Must be assigned in the Inspector, because checkMedalsTest1 writes to it without a check on
	/// every frame once the gold flag is 1.
	/// </summary>
	public Text newRecordCXtest1;
	/// <summary>
	/// This starting value lasts only until Start, which replaces it with the saved float, or with
	/// 0 when the key was never stored. The same holds for the other five record floats.
	/// </summary>
	public float NewRecordCXtest1 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest1Formatted;
	
	public int ConceptxLicenceTest2;
	[HideInInspector]public int ConceptxLicenceTest2GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest2SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest2BronzeFinish;
	public Text newRecordCXtest2;
	[HideInInspector]public float NewRecordCXtest2 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest2Formatted;
	
	public int ConceptxLicenceTest3;
	[HideInInspector]public int ConceptxLicenceTest3GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest3SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest3BronzeFinish;
	public Text newRecordCXtest3;
	[HideInInspector]public float NewRecordCXtest3 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest3Formatted;
	
	public int ConceptxLicenceTest4;
	[HideInInspector]public int ConceptxLicenceTest4GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest4SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest4BronzeFinish;
	public Text newRecordCXtest4;
	[HideInInspector]public float NewRecordCXtest4 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest4Formatted;
	
	public int ConceptxLicenceTest5;
	[HideInInspector]public int ConceptxLicenceTest5GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest5SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest5BronzeFinish;
	public Text newRecordCXtest5;
	[HideInInspector]public float NewRecordCXtest5 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest5Formatted;
	
	public int ConceptxLicenceTest6;
	[HideInInspector]public int ConceptxLicenceTest6GoldFinish;
	[HideInInspector]public int ConceptxLicenceTest6SilverFinish;
	[HideInInspector]public int ConceptxLicenceTest6BronzeFinish;
	public Text newRecordCXtest6;
	[HideInInspector]public float NewRecordCXtest6 = 10.70203f;
	[HideInInspector]public string NewRecordCXtest6Formatted;
	
	
	public int ConceptxLicencePass; //int for the License achivement earned
	
	/// <summary>
	/// Holds three entries per test in gold, silver, bronze order: test n uses indices 3(n-1),
	/// 3(n-1)+1 and 3(n-1)+2. Test 6 reaches index 17, so the array needs at least 18 entries once
	/// any test 6 flag is 1.
	/// </summary>
	public GameObject[] MedalIcons;
	/// <summary>
	/// Indexed by test number minus one for tests 1 to 5 only. Test 6 never touches this array, so
	/// five entries are enough.
	/// </summary>
	public GameObject[] lockedlevels;
	/// <summary>
	/// PassMarkIcon and RecordBtns are indexed by test number minus one for all six tests, so each
	/// needs six entries.
	/// </summary>
	public GameObject[] PassMarkIcon;
	public GameObject[] RecordBtns;
	
	
	/// <summary>
	/// Reads every key with the PlayerPrefs defaults of 0 for ints and 0.0 for floats, so an empty
	/// store shows no medals. These key strings must match the ones the check methods write, or
	/// cleared flags will not reload as cleared.
	/// </summary>
	void Start()
	{		
		ConceptxLicenceTest1 = PlayerPrefs.GetInt("ConceptxLicenceTest1");
		ConceptxLicenceTest1GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest1GoldFinish");
		ConceptxLicenceTest1SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest1SilverFinish");
		ConceptxLicenceTest1BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest1BronzeFinish");
		NewRecordCXtest1 = PlayerPrefs.GetFloat("NewRecordCXtest1");
		
		ConceptxLicenceTest2 = PlayerPrefs.GetInt("ConceptxLicenceTest2");
		ConceptxLicenceTest2GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest2GoldFinish");
		ConceptxLicenceTest2SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest2SilverFinish");
		ConceptxLicenceTest2BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest2BronzeFinish");
		NewRecordCXtest2 = PlayerPrefs.GetFloat("NewRecordCXtest2");
		
		ConceptxLicenceTest3 = PlayerPrefs.GetInt("ConceptxLicenceTest3");
		ConceptxLicenceTest3GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest3GoldFinish");
		ConceptxLicenceTest3SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest3SilverFinish");
		ConceptxLicenceTest3BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest3BronzeFinish");
		NewRecordCXtest3 = PlayerPrefs.GetFloat("NewRecordCXtest3");
		
		ConceptxLicenceTest4 = PlayerPrefs.GetInt("ConceptxLicenceTest4");
		ConceptxLicenceTest4GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest4GoldFinish");
		ConceptxLicenceTest4SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest4SilverFinish");
		ConceptxLicenceTest4BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest4BronzeFinish");
		NewRecordCXtest4 = PlayerPrefs.GetFloat("NewRecordCXtest4");
		
		ConceptxLicenceTest5 = PlayerPrefs.GetInt("ConceptxLicenceTest5");
		ConceptxLicenceTest5GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest5GoldFinish");
		ConceptxLicenceTest5SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest5SilverFinish");
		ConceptxLicenceTest5BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest5BronzeFinish");
		NewRecordCXtest5 = PlayerPrefs.GetFloat("NewRecordCXtest5");
		
		ConceptxLicenceTest6 = PlayerPrefs.GetInt("ConceptxLicenceTest6");
		ConceptxLicenceTest6GoldFinish = PlayerPrefs.GetInt("ConceptxLicenceTest6GoldFinish");
		ConceptxLicenceTest6SilverFinish = PlayerPrefs.GetInt("ConceptxLicenceTest6SilverFinish");
		ConceptxLicenceTest6BronzeFinish = PlayerPrefs.GetInt("ConceptxLicenceTest6BronzeFinish");
		NewRecordCXtest6 = PlayerPrefs.GetFloat("NewRecordCXtest6");
		
		ConceptxLicencePass = PlayerPrefs.GetInt("ConceptxLicencePass");
	}

	/// <summary>
	/// Because the checks run every frame, a flag changed in these fields shows up on the next
	/// frame without any event. The call order between tests does not matter, because each test
	/// touches its own array slots.
	/// </summary>
	void Update()
	{	
		checkMedalsTest1();
		checkMedalsTest2();
		checkMedalsTest3();
		checkMedalsTest4();
		checkMedalsTest5();
		checkMedalsTest6();
	}

	/// <summary>
	/// Start is called again so the fields reload from the now empty store and every flag becomes
	/// 0. Objects already switched on by earlier checks stay as they are, because the check methods
	/// only switch medals and pass marks on and locked overlays off.
	/// </summary>
	public void deleteAllData()
	{	
		PlayerPrefs.DeleteAll();	
		Start();
	}
		
	/// <summary>
	/// Gold is checked first because it clears the silver and bronze flags. If gold, silver and
	/// bronze are all saved as 1, only MedalIcons[0] is switched on in this call, since the two
	/// later ifs then see 0.
	/// </summary>
	public void checkMedalsTest1()
	{
		//Bool Statements
		if(ConceptxLicenceTest1GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				// The body uses fixed indices, so every pass of the loop does the same work. With
				// an empty MedalIcons array the loop runs zero times and nothing is updated, not
				// even the pass mark or record text.
				MedalIcons[0].SetActive(true);
				ConceptxLicenceTest1SilverFinish = 0;
				// Saving the 0 here keeps the flag cleared after the next Start, not just in
				// memory.
				PlayerPrefs.SetInt("ConceptxLicenceTest1SilverFinish", ConceptxLicenceTest1SilverFinish);
				ConceptxLicenceTest1BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest1BronzeFinish", ConceptxLicenceTest1BronzeFinish);
				//PassMark Icon
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
				
				RecordBtns[0].SetActive(true);
				
				// FromSeconds takes the stored seconds: for example, 75.5 gives 1 minute, 15
				// seconds and 500 milliseconds.
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest1);    
              	// Argument 0 (Hours) is not referenced by the format, so the text shows minutes,
              	// seconds and milliseconds only. For example, 75.5 seconds becomes 01m:15s500ms
              	// and a stored 0 reads 00m:00s000ms.
              	NewRecordCXtest1Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				// Rewritten every frame while the gold flag is 1, even when the record has not
				// changed.
				newRecordCXtest1.text = NewRecordCXtest1Formatted.ToString();
			}
		}
		// Silver is reached only when gold did not clear it earlier in this same call. It shows
		// MedalIcons[1] and the pass mark, but unlike gold it shows no record button and writes no
		// time.
		if(ConceptxLicenceTest1SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[1].SetActive(true);
				//PassMark Icon
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
			}	
		}
		// Bronze is checked independently of silver, so with gold at 0 and both silver and bronze
		// saved as 1, MedalIcons[1] and MedalIcons[2] are both switched on.
		if(ConceptxLicenceTest1BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[2].SetActive(true);
				//PassMark Icon
				lockedlevels[0].SetActive(false);
				PassMarkIcon[0].SetActive(true);
			}	
		}
	}
	/// <summary>
	/// Follows the same steps as checkMedalsTest1, but uses MedalIcons 3 to 5 and slot 1 of
	/// lockedlevels, PassMarkIcon and RecordBtns.
	/// </summary>
	public void checkMedalsTest2()
	{
		//Bool Statements
		if(ConceptxLicenceTest2GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				MedalIcons[3].SetActive(true);
				ConceptxLicenceTest2SilverFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest2SilverFinish", ConceptxLicenceTest2SilverFinish);
				ConceptxLicenceTest2BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest2BronzeFinish", ConceptxLicenceTest2BronzeFinish);
				//PassMark Icon
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
				
				RecordBtns[1].SetActive(true);
				
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest2);    
              	NewRecordCXtest2Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				newRecordCXtest2.text = NewRecordCXtest2Formatted.ToString();
			}
		}
		if(ConceptxLicenceTest2SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[4].SetActive(true);
				//PassMark Icon
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
			}	
		}
		if(ConceptxLicenceTest2BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[5].SetActive(true);
				//PassMark Icon
				lockedlevels[1].SetActive(false);
				PassMarkIcon[1].SetActive(true);
			}	
		}
	}
	/// <summary>
	/// Follows the same steps, using MedalIcons 6 to 8 and slot 2 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest3()
	{
		//Bool Statements
		if(ConceptxLicenceTest3GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				MedalIcons[6].SetActive(true);
				ConceptxLicenceTest3SilverFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest3SilverFinish", ConceptxLicenceTest3SilverFinish);
				ConceptxLicenceTest3BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest3BronzeFinish", ConceptxLicenceTest3BronzeFinish);
				//PassMark Icon
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
				
				RecordBtns[2].SetActive(true);
				
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest3);    
              	NewRecordCXtest3Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				newRecordCXtest3.text = NewRecordCXtest3Formatted.ToString();
			}
		}
		if(ConceptxLicenceTest3SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[7].SetActive(true);
				//PassMark Icon
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
			}	
		}
		if(ConceptxLicenceTest3BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[8].SetActive(true);
				//PassMark Icon
				lockedlevels[2].SetActive(false);
				PassMarkIcon[2].SetActive(true);
			}	
		}
	}
	/// <summary>
	/// Follows the same steps, using MedalIcons 9 to 11 and slot 3 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest4()
	{
		//Bool Statements
		if(ConceptxLicenceTest4GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				MedalIcons[9].SetActive(true);
				ConceptxLicenceTest4SilverFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest4SilverFinish", ConceptxLicenceTest4SilverFinish);
				ConceptxLicenceTest4BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest4BronzeFinish", ConceptxLicenceTest4BronzeFinish);
				//PassMark Icon
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
				
				RecordBtns[3].SetActive(true);
				
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest4);    
              	NewRecordCXtest4Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				newRecordCXtest4.text = NewRecordCXtest4Formatted.ToString();
			}
		}
		if(ConceptxLicenceTest4SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[10].SetActive(true);
				//PassMark Icon
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
			}	
		}
		if(ConceptxLicenceTest4BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[11].SetActive(true);
				//PassMark Icon
				lockedlevels[3].SetActive(false);
				PassMarkIcon[3].SetActive(true);
			}	
		}
	}
	/// <summary>
	/// Follows the same steps, using MedalIcons 12 to 14 and slot 4 of the per-test arrays.
	/// </summary>
	public void checkMedalsTest5()
	{
		//Bool Statements
		if(ConceptxLicenceTest5GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				MedalIcons[12].SetActive(true);
				ConceptxLicenceTest5SilverFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest5SilverFinish", ConceptxLicenceTest5SilverFinish);
				ConceptxLicenceTest5BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest5BronzeFinish", ConceptxLicenceTest5BronzeFinish);
				//PassMark Icon
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
				
				RecordBtns[4].SetActive(true);
				
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest5);    
              	NewRecordCXtest5Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				newRecordCXtest5.text = NewRecordCXtest5Formatted.ToString();
			}
		}
		if(ConceptxLicenceTest5SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[13].SetActive(true);
				//PassMark Icon
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
			}	
		}
		if(ConceptxLicenceTest5BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[14].SetActive(true);
				//PassMark Icon
				lockedlevels[4].SetActive(false);
				PassMarkIcon[4].SetActive(true);
			}	
		}
	}
	/// <summary>
	/// Test 6 uses MedalIcons 15 to 17 and slot 5 of PassMarkIcon and RecordBtns. Unlike tests 1 to
	/// 5, it changes nothing in lockedlevels.
	/// </summary>
	public void checkMedalsTest6()
	{
		//Bool Statements
		if(ConceptxLicenceTest6GoldFinish == 1)
		{	
			//Medals
			for (int i = 0; i < MedalIcons.Length; i++)
			{	
				MedalIcons[15].SetActive(true);
				ConceptxLicenceTest6SilverFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest6SilverFinish", ConceptxLicenceTest6SilverFinish);
				ConceptxLicenceTest6BronzeFinish = 0;
				PlayerPrefs.SetInt("ConceptxLicenceTest6BronzeFinish", ConceptxLicenceTest6BronzeFinish);
				//PassMark Icon
				PassMarkIcon[5].SetActive(true);
				
				RecordBtns[5].SetActive(true);
				
				System.TimeSpan timeSpan = System.TimeSpan.FromSeconds(NewRecordCXtest6);    
              	// Uses the same format as the other tests, so a time of 3700 seconds shows as
              	// 01m:40s000ms, with the hour dropped.
              	NewRecordCXtest6Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", timeSpan.Hours, timeSpan.Minutes, timeSpan.Seconds, timeSpan.Milliseconds);
				newRecordCXtest6.text = NewRecordCXtest6Formatted.ToString();
			}
		}
		// As in the other tests, this runs only if the gold branch above did not set the silver
		// flag to 0.
		if(ConceptxLicenceTest6SilverFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				MedalIcons[16].SetActive(true);
				//PassMark Icon
				PassMarkIcon[5].SetActive(true);
			}	
		}
		if(ConceptxLicenceTest6BronzeFinish == 1)
		{
			for (int i = 0; i < MedalIcons.Length; i++)
			{
				// Index 17 is the last MedalIcons slot used by any check, and it sets the minimum
				// array length.
				MedalIcons[17].SetActive(true);
				//PassMark Icon
				PassMarkIcon[5].SetActive(true);
			}	
		}
	}
}
