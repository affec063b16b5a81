/*
 * Drives a licence test run from start to finish. The level manager picks a track by setting one
 * prefs flag, the start lights hold the car through a countdown, the game manager times the run,
 * and the trigger scripts decide whether the run ends as a pass with a medal and record or as a
 * failure. BuildTrack assembles the scene by hand; Engine.Run then advances time and SendMessage
 * delivers the trigger entries. Several tests skip the scene and call CheckTestTracks on a bare
 * manager to check the medal time bands for different brands.
 */
using EVP;
using RacingGameKit.UI;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LicenceTestTests : HostTest
{
    LicenceTestGameManager manager;
    StartLightsLicenceTest lights;
    /// <summary>
    /// Kept as fields because the tests send trigger messages to these objects after BuildTrack
    /// returns.
    /// </summary>
    GameObject car, failTrigger, lapTrigger, endTrigger;
    Collider carCollider;

    /// <summary>The LicenceTrack2 scene: start lights, the car, its fail trigger, the lap and end triggers.</summary>
    void BuildTrack()
    {
        GameObject line = Obj("StartFinishLine");
        manager = line.AddComponent<LicenceTestGameManager>();
        car = Obj("PlayerCar");
        car.tag = "Player";
        carCollider = car.AddComponent<Collider>();
        car.AddComponent<VehicleController>().enabled = false;
        car.AddComponent<VehicleAudio>().enabled = false;
        // The fail trigger is created under the car and given the start-finish line, the same
        // object the lights and end trigger use.
        failTrigger = Obj("CarFailTrigger", true, car);
        failTrigger.AddComponent<CarFailedTestTrigger>().StartFinishLine = line;

        lights = Add<StartLightsLicenceTest>("StartLights");
        WireStartLights(lights);
        lights.PlayerCar = car;
        lights.MainCamera = Obj("MainCamera", false);
        lights.StartFinishLine = line;
        lights.HangarWanderer = Obj("HangarWanderer");
        lights.stufftodisable = new[] { Obj("Speedo", false) };

        licenceLaptriggers laps = Add<licenceLaptriggers>("LapTriggers");
        lapTrigger = laps.gameObject;
        laps.CarFailTrigger = failTrigger;
        laps.laptrigger = Obj("laptrigger", false);
        laps.EndRaceCamera = Obj("EndRaceCamera");
        laps.EndRaceCam = Obj("EndRaceCam", false);

        txtspeedzero end = Add<txtspeedzero>("SpeedZero");
        endTrigger = end.gameObject;
        end.StartFinishLine = line;
        end.Cam = Obj("Cam", false);
        // A zero-time step lets the new components start before the test advances the clock.
        Engine.Step(0);
    }

    /// <summary>
    /// An object tagged trackhit counts as a track edge for the fail trigger.
    /// </summary>
    GameObject Edge()
    {
        GameObject edge = Obj("TrackEdge");
        edge.tag = "trackhit";
        return edge;
    }

    [Fact]
    public void ChoosingATestClearsTheOtherFlagsSetsItsOwnAndLoadsItsTrack()
    {
        // A stale flag from another brand's track must be cleared when the level manager starts.
        PlayerPrefs.SetInt("HMLicenceTrack3", 1);
        CarLicenceLevelManager levels = Add<CarLicenceLevelManager>("LicenceLevels");
        Engine.Step(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("HMLicenceTrack3"));

        // Choosing test two sets the Vmetro track 2 flag and loads LicenceTrack2; that flag is
        // what decides which test's keys a finished run writes.
        levels.rldLicenceLeveltwo();
        Assert.Equal(1, PlayerPrefs.GetInt("VMLicenceTrack2"));
        Assert.Equal("LicenceTrack2", Engine.LoadedLevel);

        LicenceEndLevelManager end = Add<LicenceEndLevelManager>("EndMenu");
        end.rldLicenceLevelfour();
        Assert.Equal("LicenceTrack4", Engine.LoadedLevel);
        end.loadmainmenu();
        Assert.Equal("Licence", Engine.LoadedLevel);
        end.quit();
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void AFastRunOnVmetroTest2PassesWithGoldAndSetsTheRecord()
    {
        Add<CarLicenceLevelManager>("LicenceLevels");
        Engine.Step(0.1f);
        GameObject.Find("LicenceLevels").GetComponent<CarLicenceLevelManager>().rldLicenceLeveltwo();
        Engine.Step(0.1f);
        BuildTrack();

        // 3.75 s is still inside the countdown, so the third yellow light is lit and the car stays
        // disabled; the next 0.25 s reaches green at 4 s.
        Engine.Run(3.75f);
        Assert.True(lights.yellow3.activeSelf);
        Assert.False(car.GetComponent<VehicleController>().enabled);
        Engine.Run(0.25f);
        Assert.True(lights.Green.activeSelf);
        Assert.True(manager.enabled);
        Assert.True(car.GetComponent<VehicleController>().enabled);
        Assert.True(car.GetComponent<VehicleAudio>().enabled);
        Assert.True(lights.MainCamera.activeSelf);
        Assert.False(lights.HangarWanderer.activeSelf);

        // 20 s after green is a gold time for Vmetro test 2, as the medal asserted below shows.
        Engine.Run(20);
        // Crossing the lap trigger switches off the fail trigger, so the edge hit sent next must
        // not fail the run.
        lapTrigger.SendMessage("OnTriggerEnter", carCollider);
        Assert.False(failTrigger.activeSelf);
        Assert.True(GameObject.Find("EndRaceCam").activeSelf);
        failTrigger.SendMessage("OnTriggerEnter", Edge().AddComponent<Collider>());
        endTrigger.SendMessage("OnTriggerEnter", carCollider);

        Assert.True(GameObject.Find("Cam").activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("VmetroLicenceTest2"));
        Assert.Equal(1, PlayerPrefs.GetInt("VmetroLicenceTest2GoldFinish"));
        // The saved record equals the manager's TestTime, which counted only the 20 s after green;
        // the trailing 3 in the next check is the number of decimal places compared.
        Assert.Equal(manager.TestTime, PlayerPrefs.GetFloat("NewRecordVMtest2"));
        Assert.Equal(20, manager.TestTime, 3);

        // The Vmetro centre then reads back the same keys: icon 3 is gold on test 2, lock 1 is
        // hidden, and the record shows as 00m:20s000ms.
        LicenceCentreVmetroStatCheck centre = BuildCentre<LicenceCentreVmetroStatCheck>("VM");
        Engine.Step(0.1f);
        Assert.True(centre.MedalIcons[3].activeSelf);
        Assert.False(centre.lockedlevels[1].activeSelf);
        Assert.True(centre.PassMarkIcon[1].activeSelf);
        Assert.True(centre.RecordBtns[1].activeSelf);
        Assert.Equal("00m:20s000ms", centre.newRecordVMtest2.text);
    }

    [Fact]
    public void ARunThatHitsTheTrackEdgeStoresNothing()
    {
        // The track flag is set directly instead of going through the level manager.
        PlayerPrefs.SetInt("VMLicenceTrack2", 1);
        BuildTrack();
        Engine.Run(10);
        // The edge hit comes before any lap trigger, while the fail trigger is still active, so
        // the later finish stores nothing.
        failTrigger.SendMessage("OnTriggerEnter", Edge().AddComponent<Collider>());
        Engine.Run(5);
        endTrigger.SendMessage("OnTriggerEnter", carCollider);

        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest2"));
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest2GoldFinish"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("NewRecordVMtest2"));
    }

    [Fact]
    public void TheTimerDoesNotRunDuringTheCountdown()
    {
        BuildTrack();
        // The manager stays disabled through the countdown, so TestTime is 0 at 3.75 s; after 5 s
        // in all it holds only the 1 s since green at 4 s.
        Engine.Run(3.75f);
        Assert.False(manager.enabled);
        Assert.Equal(0, manager.TestTime);
        Engine.Run(1.25f);
        Assert.Equal(1, manager.TestTime, 3);
    }

    /// <summary>
    /// SCLicenceTrack has no number and pairs with Scuby test 1; 35 s earns silver there and 45 s
    /// earns bronze on Lambo test 6.
    /// </summary>
    [Theory]
    [InlineData("SCLicenceTrack", 35, "ScubyLicenceTest1", "Silver", "NewRecordSCtest1")]
    [InlineData("LBLicenceTrack6", 45, "LamboLicenceTest6", "Bronze", "NewRecordLBtest6")]
    public void SlowerRunsEarnSilverOrBronzeUnderTheirBrandsKeys(string track, float seconds, string test, string medal, string record)
    {
        PlayerPrefs.SetInt(track, 1);
        // With no start lights in the scene, the record check shows TestTime equals the whole time
        // run.
        manager = Add<LicenceTestGameManager>("StartFinishLine");
        Engine.Run(seconds);
        manager.CheckTestTracks();

        Assert.Equal(1, PlayerPrefs.GetInt(test));
        Assert.Equal(1, PlayerPrefs.GetInt(test + medal + "Finish"));
        Assert.Equal(0, PlayerPrefs.GetInt(test + "GoldFinish"));
        Assert.Equal(seconds, PlayerPrefs.GetFloat(record), 3);
    }

    [Fact]
    public void SlowerThanBronzeStoresNoPassAndNoMedal()
    {
        PlayerPrefs.SetInt("VMLicenceTrack", 1);
        manager = Add<LicenceTestGameManager>("StartFinishLine");
        // 55 s is past the bronze band for Vmetro test 1, so no pass, medal or record key is
        // written.
        Engine.Run(55);
        manager.CheckTestTracks();

        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest1"));
        Assert.Equal(0, PlayerPrefs.GetInt("VmetroLicenceTest1BronzeFinish"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("NewRecordVMtest1"));
    }

    [Fact]
    public void ASlowerRunKeepsTheOlderRecord()
    {
        PlayerPrefs.SetInt("HMLicenceTrack2", 1);
        // The older, faster record of 12.5 s must survive a 25 s run, even though 25 s still earns
        // gold on HitzuM test 2.
        PlayerPrefs.SetFloat("NewRecordHMtest2", 12.5f);
        manager = Add<LicenceTestGameManager>("StartFinishLine");
        Engine.Run(25);
        manager.CheckTestTracks();

        Assert.Equal(1, PlayerPrefs.GetInt("HitzuMLicenceTest2GoldFinish"));
        Assert.Equal(12.5f, PlayerPrefs.GetFloat("NewRecordHMtest2"));
    }
}
