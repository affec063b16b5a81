/*
 * Drives a six-test licence screen from saved progress. Start copies each test's medal flags, its
 * best time and the overall pass flag out of PlayerPrefs into fields, and Update re-applies those
 * fields to the scene every frame. A gold flag of 1 shows that test's gold icon, clears and saves
 * its silver and bronze flags, hides its lockedlevels entry, shows its pass mark and record
 * button, and writes its formatted best time into a text field. Any medal on the sixth test saves
 * the overall pass flag, which checkALLTESTSPASSED turns into the licence-passed object in the
 * same frame. Nothing here deactivates an icon or re-locks an entry, so a shown object stays shown
 * until the scene loads again.
 */
using UnityEngine;
using System;


public class LicenceCentreVmetroStatCheck : MonoBehaviour {

    /// <summary>
    /// Each test has the same group of fields: the base flag read in Start, three medal flags where
    /// only the value 1 counts, a Text target, a best time in seconds, and its formatted string.
    /// The same six groups repeat down to test 6.
    /// </summary>
    public int VmetroLicenceTest1 = 0;
    [HideInInspector]
    public int VmetroLicenceTest1GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest1SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest1BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest1;
    [HideInInspector]
    public float NewRecordVMtest1 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest1Formatted;


    public int VmetroLicenceTest2 = 0;
    [HideInInspector]
    public int VmetroLicenceTest2GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest2SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest2BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest2;
    [HideInInspector]
    public float NewRecordVMtest2 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest2Formatted;


    public int VmetroLicenceTest3 = 0;
    [HideInInspector]
    public int VmetroLicenceTest3GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest3SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest3BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest3;
    [HideInInspector]
    public float NewRecordVMtest3 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest3Formatted;


    public int VmetroLicenceTest4 = 0;
    [HideInInspector]
    public int VmetroLicenceTest4GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest4SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest4BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest4;
    [HideInInspector]
    public float NewRecordVMtest4 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest4Formatted;


    public int VmetroLicenceTest5 = 0;
    [HideInInspector]
    public int VmetroLicenceTest5GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest5SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest5BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest5;
    [HideInInspector]
    public float NewRecordVMtest5 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest5Formatted;


    public int VmetroLicenceTest6 = 0;
    [HideInInspector]
    public int VmetroLicenceTest6GoldFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest6SilverFinish = 0;
    [HideInInspector]
    public int VmetroLicenceTest6BronzeFinish = 0;
    public UnityEngine.UI.Text newRecordVMtest6;
    [HideInInspector]
    public float NewRecordVMtest6 = 10.70203f;
    [HideInInspector]
    public string NewRecordVMtest6Formatted;

    /// <summary>
    /// Only ever activated, by checkALLTESTSPASSED, once VmetroLicencePass is 1.
    /// </summary>
    public GameObject LICENCEPASSED;
    /// <summary>
    /// Set to 1 and saved by checkMedalsTest6 when any test 6 medal flag is 1. No code here sets it
    /// back to 0 except deleteAllData, through Start.
    /// </summary>
    public int VmetroLicencePass = 0;

    /// <summary>
    /// Indexed as three per test in gold, silver, bronze order: test n uses 3(n-1), 3(n-1)+1 and
    /// 3(n-1)+2. For example, test 4 silver uses index 10. The checks read up to index 17, so the
    /// array needs at least 18 entries. Its length also sets how many times every medal loop
    /// repeats.
    /// </summary>
    public GameObject[] MedalIcons;
    /// <summary>
    /// One entry per test for tests 1 to 5, indices 0 to 4. Test 6 never touches this array.
    /// </summary>
    public GameObject[] lockedlevels;
    /// <summary>
    /// One entry per test, indices 0 to 5. Any medal of a test activates its entry.
    /// </summary>
    public GameObject[] PassMarkIcon;
    /// <summary>
    /// One entry per test, indices 0 to 5. Only the gold branch of each check activates it.
    /// </summary>
    public GameObject[] RecordBtns;


    // Use this for initialization
    void Start ()
    {
        //TEST1
        VmetroLicenceTest1 = PlayerPrefs.GetInt("VmetroLicenceTest1");
        // PlayerPrefs.GetInt returns 0 for a key that was never saved. So on a fresh install every
        // flag is 0 and no check branch runs.
        VmetroLicenceTest1GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest1GoldFinish");
        VmetroLicenceTest1SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest1SilverFinish");
        VmetroLicenceTest1BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest1BronzeFinish");
        // This replaces the field initializer even when the key is absent, because GetFloat then
        // returns 0.
        NewRecordVMtest1 = PlayerPrefs.GetFloat("NewRecordVMtest1");


        //TEST2
        VmetroLicenceTest2 = PlayerPrefs.GetInt("VmetroLicenceTest2");
        VmetroLicenceTest2GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest2GoldFinish");
        VmetroLicenceTest2SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest2SilverFinish");
        VmetroLicenceTest2BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest2BronzeFinish");
        NewRecordVMtest2 = PlayerPrefs.GetFloat("NewRecordVMtest2");


        //TEST3
        VmetroLicenceTest3 = PlayerPrefs.GetInt("VmetroLicenceTest3");
        VmetroLicenceTest3GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest3GoldFinish");
        VmetroLicenceTest3SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest3SilverFinish");
        VmetroLicenceTest3BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest3BronzeFinish");
        NewRecordVMtest3 = PlayerPrefs.GetFloat("NewRecordVMtest3");


        //TEST4
        VmetroLicenceTest4 = PlayerPrefs.GetInt("VmetroLicenceTest4");
        VmetroLicenceTest4GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest4GoldFinish");
        VmetroLicenceTest4SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest4SilverFinish");
        VmetroLicenceTest4BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest4BronzeFinish");
        NewRecordVMtest4 = PlayerPrefs.GetFloat("NewRecordVMtest4");

        //TEST5
        VmetroLicenceTest5 = PlayerPrefs.GetInt("VmetroLicenceTest5");
        VmetroLicenceTest5GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest5GoldFinish");
        VmetroLicenceTest5SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest5SilverFinish");
        VmetroLicenceTest5BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest5BronzeFinish");
        NewRecordVMtest5 = PlayerPrefs.GetFloat("NewRecordVMtest5");

        //TEST6
        VmetroLicenceTest6 = PlayerPrefs.GetInt("VmetroLicenceTest6");
        VmetroLicenceTest6GoldFinish = PlayerPrefs.GetInt("VmetroLicenceTest6GoldFinish");
        VmetroLicenceTest6SilverFinish = PlayerPrefs.GetInt("VmetroLicenceTest6SilverFinish");
        VmetroLicenceTest6BronzeFinish = PlayerPrefs.GetInt("VmetroLicenceTest6BronzeFinish");
        NewRecordVMtest6 = PlayerPrefs.GetFloat("NewRecordVMtest6");

        //ALL tests passed
        VmetroLicencePass = PlayerPrefs.GetInt("VmetroLicencePass");
    }

    // Update is called once per frame
    void Update ()
    {
        // Runs every frame, so each branch that holds re-activates objects and rewrites
        // PlayerPrefs again on every frame, not once.
        checkMedalsTest1();
        checkMedalsTest2();
        checkMedalsTest3();
        checkMedalsTest4();
        checkMedalsTest5();
        checkMedalsTest6();
        // Must stay after checkMedalsTest6. That check may set VmetroLicencePass in this same call
        // chain, and with this order the licence object appears in that same frame.
        checkALLTESTSPASSED();

    }


    public void deleteAllData()
    {
        // Clears every saved key and reloads the fields from them, so the next Update writes
        // nothing back. Objects already shown stay active until the scene loads again.
        PlayerPrefs.DeleteAll();
        Start();
    }


    /// <summary>
    /// Test 1 uses MedalIcons 0 to 2 and index 0 of the other arrays. The three flags are checked
    /// in gold, silver, bronze order. Because gold zeroes the other two first, a gold finish leaves
    /// only the gold icon's branch running in this call.
    /// </summary>
    public void checkMedalsTest1()
    {
       

        if (VmetroLicenceTest1GoldFinish == 1)
        { 
            // The body does not use i, so it repeats the same work MedalIcons.Length times. With
            // an empty array the body never runs and nothing is shown, even when the flag is 1.
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[0].SetActive(true);

                // Zeroing the fields here makes the silver and bronze checks below skip in this
                // same call. Saving them also keeps them at 0 after the scene reloads.
                VmetroLicenceTest1SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest1SilverFinish", VmetroLicenceTest1SilverFinish);
                VmetroLicenceTest1BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest1BronzeFinish", VmetroLicenceTest1BronzeFinish);

                lockedlevels[0].SetActive(false);
                PassMarkIcon[0].SetActive(true);

                // Only a gold finish reveals the record button and fills the record text.
                RecordBtns[0].SetActive(true);


                // The saved best time is in seconds. For example, 75.5 gives 1 minute, 15 seconds
                // and 500 milliseconds.
                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest1);
                // Argument 0 (Hours) is passed but not referenced by the format string, so only
                // minutes, seconds and milliseconds appear. For example, 75.5 s becomes
                // "01m:15s500ms", while 3700 s shows as "01m:40s000ms".
                NewRecordVMtest1Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest1.text = NewRecordVMtest1Formatted.ToString();
            }
        }

        // Silver and bronze do not clear each other. If both flags are 1 without gold, both icons
        // are shown.
        if (VmetroLicenceTest1SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[1].SetActive(true);
                lockedlevels[0].SetActive(false);
                PassMarkIcon[0].SetActive(true);
            }
        }

        // Bronze does the same unlock and pass-mark work as silver, on MedalIcons index 2.
        if (VmetroLicenceTest1BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[2].SetActive(true);
                lockedlevels[0].SetActive(false);
                PassMarkIcon[0].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same logic as checkMedalsTest1 for test 2: MedalIcons 3 to 5 and index 1 of lockedlevels,
    /// PassMarkIcon and RecordBtns.
    /// </summary>
    public void checkMedalsTest2()
    {
        if (VmetroLicenceTest2GoldFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[3].SetActive(true);

                VmetroLicenceTest2SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest2SilverFinish", VmetroLicenceTest2SilverFinish);
                VmetroLicenceTest2BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest2BronzeFinish", VmetroLicenceTest2BronzeFinish);


                lockedlevels[1].SetActive(false);
                PassMarkIcon[1].SetActive(true);

                RecordBtns[1].SetActive(true);

                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest2);
                NewRecordVMtest2Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest2.text = NewRecordVMtest2Formatted.ToString();
            }
        }

        if (VmetroLicenceTest2SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[4].SetActive(true);
                lockedlevels[1].SetActive(false);
                PassMarkIcon[1].SetActive(true);
            }
        }

        if (VmetroLicenceTest2BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[5].SetActive(true);
                lockedlevels[1].SetActive(false);
                PassMarkIcon[1].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same logic for test 3: MedalIcons 6 to 8 and index 2 of the other arrays.
    /// </summary>
    public void checkMedalsTest3()
    {
        if (VmetroLicenceTest3GoldFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[6].SetActive(true);

                VmetroLicenceTest3SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest3SilverFinish", VmetroLicenceTest3SilverFinish);
                VmetroLicenceTest3BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest3BronzeFinish", VmetroLicenceTest3BronzeFinish);

                lockedlevels[2].SetActive(false);
                PassMarkIcon[2].SetActive(true);

                RecordBtns[2].SetActive(true);

                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest3);
                NewRecordVMtest3Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest3.text = NewRecordVMtest3Formatted.ToString();
            }
        }

        if (VmetroLicenceTest3SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[7].SetActive(true);
                lockedlevels[2].SetActive(false);
                PassMarkIcon[2].SetActive(true);
            }
        }

        if (VmetroLicenceTest3BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[8].SetActive(true);
                lockedlevels[2].SetActive(false);
                PassMarkIcon[2].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Same logic for test 4: MedalIcons 9 to 11 and index 3 of the other arrays.
    /// </summary>
    public void checkMedalsTest4()
    {
        if (VmetroLicenceTest4GoldFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[9].SetActive(true);

                VmetroLicenceTest4SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest4SilverFinish", VmetroLicenceTest4SilverFinish);
                VmetroLicenceTest4BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest4BronzeFinish", VmetroLicenceTest4BronzeFinish);

                lockedlevels[3].SetActive(false);
                PassMarkIcon[3].SetActive(true);

                RecordBtns[3].SetActive(true);

                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest4);
                NewRecordVMtest4Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest4.text = NewRecordVMtest4Formatted.ToString();
            }
        }

        if (VmetroLicenceTest4SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[10].SetActive(true);
                lockedlevels[3].SetActive(false);
                PassMarkIcon[3].SetActive(true);
            }
        }

        if (VmetroLicenceTest4BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[11].SetActive(true);
                lockedlevels[3].SetActive(false);
                PassMarkIcon[3].SetActive(true);
            }
        }

    }

    /// <summary>
    /// Same logic for test 5: MedalIcons 12 to 14 and index 4 of the other arrays. Index 4 is the
    /// highest lockedlevels index the script reads.
    /// </summary>
    public void checkMedalsTest5()
    {

        if (VmetroLicenceTest5GoldFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[12].SetActive(true);

                VmetroLicenceTest5SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest5SilverFinish", VmetroLicenceTest5SilverFinish);
                VmetroLicenceTest5BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest5BronzeFinish", VmetroLicenceTest5BronzeFinish);

                lockedlevels[4].SetActive(false);
                PassMarkIcon[4].SetActive(true);

                RecordBtns[4].SetActive(true);

                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest5);
                NewRecordVMtest5Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest5.text = NewRecordVMtest5Formatted.ToString();
            }
        }

        if (VmetroLicenceTest5SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[13].SetActive(true);
                lockedlevels[4].SetActive(false);
                PassMarkIcon[4].SetActive(true);
            }
        }

        if (VmetroLicenceTest5BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[14].SetActive(true);
                lockedlevels[4].SetActive(false);
                PassMarkIcon[4].SetActive(true);


            }
        }
    }

    /// <summary>
    /// Test 6 uses MedalIcons 15 to 17 and index 5 of PassMarkIcon and RecordBtns. It differs from
    /// the other checks in two ways. It never touches lockedlevels. Every one of its branches also
    /// marks the whole licence as passed.
    /// </summary>
    public void checkMedalsTest6()
    {
        if (VmetroLicenceTest6GoldFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[15].SetActive(true);

                VmetroLicenceTest6SilverFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest6SilverFinish", VmetroLicenceTest6SilverFinish);
                VmetroLicenceTest6BronzeFinish = 0;
                PlayerPrefs.SetInt("VmetroLicenceTest6BronzeFinish", VmetroLicenceTest6BronzeFinish);

                // Here only the pass mark and record button change, because no lockedlevels entry
                // belongs to test 6.
                PassMarkIcon[5].SetActive(true);

                RecordBtns[5].SetActive(true);

                TimeSpan interval = TimeSpan.FromSeconds(NewRecordVMtest6);
                NewRecordVMtest6Formatted = string.Format("{1:D2}m:{2:D2}s{3:D3}ms", interval.Hours, interval.Minutes, interval.Seconds, interval.Milliseconds);
                newRecordVMtest6.text = NewRecordVMtest6Formatted.ToString();

                // Any test 6 medal counts as passing the licence. This check does not look at
                // tests 1 to 5.
                VmetroLicencePass = 1;
                PlayerPrefs.SetInt("VmetroLicencePass", VmetroLicencePass);

            }
        }

        // This branch is reached only without a gold flag, since the gold branch above has already
        // zeroed the silver flag and saved it.
        if (VmetroLicenceTest6SilverFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[16].SetActive(true);
                PassMarkIcon[5].SetActive(true);

                VmetroLicencePass = 1;
                PlayerPrefs.SetInt("VmetroLicencePass", VmetroLicencePass);
            }
        }

        // Bronze on test 6 sets the same pass flag as gold and silver.
        if (VmetroLicenceTest6BronzeFinish == 1)
        {
            for (int i = 0; i < MedalIcons.Length; i++)
            {
                MedalIcons[17].SetActive(true);
                PassMarkIcon[5].SetActive(true);

                VmetroLicencePass = 1;
                PlayerPrefs.SetInt("VmetroLicencePass", VmetroLicencePass);
            }
        }
    }

    /// <summary>
    /// Reads only the in-memory flag. After deleteAllData reloads it as 0, this stops firing, but
    /// an already shown LICENCEPASSED object is not hidden.
    /// </summary>
    public void checkALLTESTSPASSED()
    {
        if (VmetroLicencePass == 1)
        {
            // This runs every frame while the flag is 1, so the object is re-activated even if
            // something else deactivates it.
            LICENCEPASSED.SetActive(true);
        }
    }
}
