/*
 * Checks how licence progress moves through PlayerPrefs. The per-brand tracker scripts load the
 * pass flags and write one medal or pass key per call. The licence centre screens turn the saved
 * keys into medal, lock, pass-mark and record UI. The reset, championship and statistics scripts
 * read or clear those same keys. Each test seeds PlayerPrefs first, then builds the component,
 * then steps the engine so its start-up code sees the seeded values. Reflection lets one check run
 * across brand classes whose field and method names differ only by the brand text.
 */
using System;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LicenceProgressTests : HostTest
{
    /// <summary>
    /// Medal order matters: index 0 is gold, and a centre's icon for test n and medal m is expected
    /// at index 3*(n-1)+m.
    /// </summary>
    static readonly string[] medals = { "Gold", "Silver", "Bronze" };

    [Theory]
    [InlineData(typeof(LicenceTrackerVMetro), "Vmetro")]
    [InlineData(typeof(LicenceTrackerHitzu), "HitzuM")]
    [InlineData(typeof(LicenceTrackerLambo), "Lambo")]
    [InlineData(typeof(LicenceTrackerReffari), "Reffari")]
    [InlineData(typeof(LicenceTrackerScuby), "Scuby")]
    public void TrackersLoadThePassFlagsAndStoreOnlyTheirOwnFlag(Type trackerType, string brand)
    {
        // Test 3 and the pass flag are seeded but test 2 is not, so the field checks below show
        // each saved value is copied on its own rather than all fields being set together.
        PlayerPrefs.SetInt(brand + "LicenceTest3", 1);
        PlayerPrefs.SetInt(brand + "LicencePass", 1);
        MonoBehaviour tracker = AddScript(Obj("LicenceTracker"), trackerType);
        // The step runs the tracker's start-up code, which is where the saved flags are expected
        // to reach its public int fields.
        Engine.Step(0.1f);
        Assert.Equal(1, trackerType.GetField(brand + "LicenceTest3").GetValue(tracker));
        Assert.Equal(0, trackerType.GetField(brand + "LicenceTest2").GetValue(tracker));
        Assert.Equal(1, trackerType.GetField(brand + "LicencePass").GetValue(tracker));

        // Builds every key a tracker could write for this brand: for each test 1 to 6, the bare
        // key plus its GoldFinish, SilverFinish and BronzeFinish keys, 24 in all; for Lambo and
        // n=2 that gives LamboLicenceTest2, LamboLicenceTest2GoldFinish and so on.
        string[] flags = Enumerable.Range(1, 6).SelectMany(n => new[] { "" }.Concat(medals.Select(m => m + "Finish"))
            .Select(suffix => brand + "LicenceTest" + n + suffix)).ToArray();
        for (int n = 1; n <= 6; n++)
            foreach (string result in new[] { "passed", "gold", "silver", "bronze" })
            {
                // Wiping PlayerPrefs before each call means any key found set afterwards can only
                // have come from that one method.
                PlayerPrefs.DeleteAll();
                trackerType.GetMethod("test" + n + result).Invoke(tracker, null);
                // Maps the method's result word to the key it must write: passed writes the bare
                // test key, and any other word is capitalised and given a Finish suffix, so
                // test4silver expects LicenceTest4SilverFinish.
                string stored = brand + "LicenceTest" + n + (result == "passed" ? "" : char.ToUpper(result[0]) + result.Substring(1) + "Finish");
                // Exactly one of the 24 keys must read 1 and every other 0, so a method that also
                // writes a neighbouring key fails here.
                Assert.All(flags, flag => Assert.True((flag == stored ? 1 : 0) == PlayerPrefs.GetInt(flag), "test" + n + result + " and " + flag));
            }
    }

    /// <summary>
    /// Calls the generic HostTest.BuildCentre&lt;T&gt; for a type known only at run time;
    /// MakeGenericMethod closes it over the centre type, and the static non-public binding flags
    /// are needed to find it.
    /// </summary>
    static MonoBehaviour Centre(Type type, string prefix)
    {
        MethodInfo build = typeof(HostTest).GetMethod("BuildCentre", BindingFlags.Static | BindingFlags.NonPublic).MakeGenericMethod(type);
        return (MonoBehaviour)build.Invoke(null, new object[] { prefix });
    }

    /// <summary>
    /// Reads a public GameObject[] field by name, so one assertion works across centre classes that
    /// share field names but not a base type.
    /// </summary>
    static GameObject[] Array(MonoBehaviour centre, string field) { return (GameObject[])centre.GetType().GetField(field).GetValue(centre); }

    [Theory]
    [InlineData(typeof(LicenceCentreVmetroStatCheck), "Vmetro", "VM")]
    [InlineData(typeof(LicenceCentrehitzumishiStatCheck), "HitzuM", "HM")]
    [InlineData(typeof(LicenceCentreScubyStatCheck), "Scuby", "SC")]
    [InlineData(typeof(LicenceCentreLamboStatCheck), "Lambo", "LB")]
    [InlineData(typeof(LicenceCentreConceptxStatCheck), "Conceptx", "CX")]
    public void CentresShowEachSavedMedalWithItsUnlockPassMarkAndGoldRecord(Type centreType, string brand, string prefix)
    {
        // Runs 18 separate cases, one per test and medal, resetting the engine each time so no
        // objects or prefs from the previous case carry over.
        for (int n = 1; n <= 6; n++)
            for (int medal = 0; medal < 3; medal++)
            {
                Engine.Reset();
                string test = brand + "LicenceTest" + n;
                PlayerPrefs.SetInt(test + medals[medal] + "Finish", 1);
                // For gold the lower medals are seeded too, so the check further down can show the
                // centre clears them once gold is present.
                if (medal == 0)
                {
                    PlayerPrefs.SetInt(test + "SilverFinish", 1);
                    PlayerPrefs.SetInt(test + "BronzeFinish", 1);
                }
                // The record of 75.5 s is expected to appear as 01m:15s500ms: 1 minute, 15 seconds
                // and 500 ms.
                PlayerPrefs.SetFloat("NewRecord" + prefix + "test" + n, 75.5f);
                MonoBehaviour centre = Centre(centreType, prefix);
                Engine.Step(0.1f);

                string at = test + medals[medal];
                // Only the icon for this test and medal may be active; for n=2 and silver that is
                // index 3*(2-1)+1 = 4.
                Assert.True(Enumerable.Range(0, 18).Select(i => i == 3 * (n - 1) + medal).SequenceEqual(Array(centre, "MedalIcons").Select(o => o.activeSelf)), at + " medals");
                // Five locks are expected, and a medal on test n hides lockedlevels[n-1]; for n=6
                // no lock matches, so all five stay shown.
                Assert.True(Enumerable.Range(1, 5).Select(i => i != n).SequenceEqual(Array(centre, "lockedlevels").Select(o => o.activeSelf)), at + " locks");
                Assert.True(Enumerable.Range(1, 6).Select(i => i == n).SequenceEqual(Array(centre, "PassMarkIcon").Select(o => o.activeSelf)), at + " pass marks");
                // Record buttons show only when gold is held, matching the record text check
                // below.
                Assert.True(Enumerable.Range(1, 6).Select(i => i == n && medal == 0).SequenceEqual(Array(centre, "RecordBtns").Select(o => o.activeSelf)), at + " record buttons");
                Text record = (Text)centreType.GetField("newRecord" + prefix + "test" + n).GetValue(centre);
                // The record text is filled only for gold; with silver or bronze it stays empty
                // even though a record time was saved.
                Assert.True((medal == 0 ? "01m:15s500ms" : "") == record.text, at + " record " + record.text);
                if (medal == 0)
                {
                    Assert.Equal(0, PlayerPrefs.GetInt(test + "SilverFinish"));
                    Assert.Equal(0, PlayerPrefs.GetInt(test + "BronzeFinish"));
                }
                // GetField returns null when the class has no LICENCEPASSED field, and the
                // null-conditional then skips the check; where the field exists it must be active
                // only for test 6.
                GameObject passed = (GameObject)centreType.GetField("LICENCEPASSED")?.GetValue(centre);
                if (passed != null) Assert.True((n == 6) == passed.activeSelf, at + " licence passed");
            }
    }

    [Fact]
    public void SilverAndBronzeWithoutGoldBothShowAndDeleteAllDataClearsEverything()
    {
        // Silver and bronze on test 2 with no gold must both show, at icons 4 and 5, while the
        // gold icon at 3 stays off.
        PlayerPrefs.SetInt("LamboLicenceTest2SilverFinish", 1);
        PlayerPrefs.SetInt("LamboLicenceTest2BronzeFinish", 1);
        LicenceCentreLamboStatCheck centre = BuildCentre<LicenceCentreLamboStatCheck>("LB");
        Engine.Step(0.1f);
        Assert.True(centre.MedalIcons[4].activeSelf);
        Assert.True(centre.MedalIcons[5].activeSelf);
        Assert.False(centre.MedalIcons[3].activeSelf);

        // deleteAllData is called without a step, so the keys must read 0 straight away.
        centre.deleteAllData();
        Assert.Equal(0, PlayerPrefs.GetInt("LamboLicenceTest2SilverFinish"));
        Assert.Equal(0, PlayerPrefs.GetInt("LamboLicenceTest2BronzeFinish"));
    }

    [Fact]
    public void DeleteAllDataOnTheVmetroCentreIsNotWrittenBackByTheNextFrame()
    {
        // A gold on test 6 is what sets the Vmetro pass flag, as the check after the first step
        // shows.
        PlayerPrefs.SetInt("VmetroLicenceTest6GoldFinish", 1);
        LicenceCentreVmetroStatCheck centre = BuildCentre<LicenceCentreVmetroStatCheck>("VM");
        Engine.Step(0.1f);
        Assert.Equal(1, PlayerPrefs.GetInt("VmetroLicencePass"));

        centre.deleteAllData();
        // The extra step after deleteAllData checks that the centre does not write the pass flag
        // back from its in-memory fields on its next frame.
        Engine.Step(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicencePass"));
        Assert.Equal(0, centre.VmetroLicenceTest6GoldFinish);
    }

    [Fact]
    public void ResetProgressDeletesTheVmetroLicenceKeysAndNothingElse()
    {
        // Vmetro keys are mixed with HitzuM keys, a HitzuM record float and an unrelated setting,
        // so the assertions can show the reset reaches only the Vmetro licence keys.
        PlayerPrefs.SetInt("VmetroLicenceTest4", 1);
        PlayerPrefs.SetInt("VmetroLicenceTest6GoldFinish", 1);
        PlayerPrefs.SetFloat("NewRecordVMtest3", 40);
        PlayerPrefs.SetInt("VmetroLicencePass", 1);
        PlayerPrefs.SetInt("HitzuMLicenceTest4", 1);
        PlayerPrefs.SetFloat("NewRecordHMtest3", 40);
        PlayerPrefs.SetInt("carselect", 3);

        Add<ResetPlayerProgress>("Reset").ResetProgress();
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest4"));
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest6GoldFinish"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("NewRecordVMtest3"));
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicencePass"));
        Assert.Equal(1, PlayerPrefs.GetInt("HitzuMLicenceTest4"));
        Assert.Equal(40f, PlayerPrefs.GetFloat("NewRecordHMtest3"));
        Assert.Equal(3, PlayerPrefs.GetInt("carselect"));
    }

    [Fact]
    public void ChampionshipLocksHideForLicencesPassedWhenTheSceneStarted()
    {
        PlayerPrefs.SetInt("VmetroLicencePass", 1);
        PlayerPrefs.SetInt("LamboLicencePass", 1);
        // A value of 2 does not count as passed: only the two locks at indices 0 and 3 are hidden,
        // one for each flag set to 1.
        PlayerPrefs.SetInt("ScubyLicencePass", 2);
        RacingChampionshipRaceChecker checker = Add<RacingChampionshipRaceChecker>("RaceChecker");
        checker.lockedlevels = Objs("Lock", 6, true);
        Engine.Step(0.1f);
        Assert.Equal(new[] { false, true, true, false, true, true }, checker.lockedlevels.Select(o => o.activeSelf));

        // A flag set after the scene started leaves the last lock shown, so the checker only reads
        // the flags at start-up.
        PlayerPrefs.SetInt("ConceptxLicencePass", 1);
        Engine.Step(0.1f);
        Assert.True(checker.lockedlevels[5].activeSelf);
    }

    [Fact]
    public void StatisticsShowTheSavedCountersAndWriteTheLicenceTotals()
    {
        PlayerPrefs.SetInt("WreckedCar", 4);
        PlayerPrefs.SetInt("Totall2ndplacefinish", 2);
        // Gold on tests 1, 2 and 4 gives the expected gold total of 3; the zeros are written
        // explicitly as well.
        int[] gold = { 1, 1, 0, 1, 0, 0 };
        for (int n = 1; n <= 6; n++) PlayerPrefs.SetInt("VmetroLicenceTest" + n + "GoldFinish", gold[n - 1]);
        PlayerPrefs.SetInt("VmetroLicenceTest3SilverFinish", 1);
        PlayerPrefs.SetInt("VmetroLicenceTest5BronzeFinish", 1);
        PlayerPrefs.SetInt("VmetroLicencePass", 1);
        PlayerPrefs.SetInt("ScubyLicencePass", 1);
        Allstatistics stats = BuildStatistics();
        Engine.Step(0.1f);

        Assert.Equal("4", stats.Wreckedcartxt.text);
        Assert.Equal("2", stats.Races2ndtxt.text);
        Assert.Equal("3", stats.LicenceGoldFinishtxt.text);
        Assert.Equal("1", stats.LicenceSilverFinishtxt.text);
        Assert.Equal("1", stats.LicenceBronzeFinishtxt.text);
        Assert.Equal("2", stats.LicencePassedtxt.text);
        // Besides showing the counts, the statistics screen writes the gold total and the
        // passed-licence total back to PlayerPrefs under their own keys.
        Assert.Equal(3, PlayerPrefs.GetInt("LicenceGoldMedals"));
        Assert.Equal(2, PlayerPrefs.GetInt("Licencescompleted"));
    }
}
