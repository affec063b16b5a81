/*
 * Tests a VMetro championship race. The race selection sets one track flag and loads the scene;
 * BuildRace wires the start lights, lap timer, checkpoint and lap triggers and the end-of-race
 * script around a player car and six AI cars, and the tests advance time and send trigger entries
 * to play laps. Lap times land in PlayerPrefs under LastLapTime and a per-track best-lap key, and
 * the finish position read from the car's RPS_Lap drives the end screen and the win and placing
 * totals. The track 3 flag set in BuildRace is what selects the RC3 and racethree keys checked
 * throughout.
 */
using System.Linq;
using EVP;
using RacingGameKit;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RaceTests : HostTest
{
    StartLightsVMetroRace lights;
    VMetroRaceLapTimer timer;
    VMetroRC1endrace endRace;
    RPS_Lap lapScript;
    GameObject car, checkpoint, lapLine;
    Collider carCollider;

    /// <summary>
    /// Creates a named object, optionally under a parent, and returns a Text added to it.
    /// </summary>
    static Text Label(string name, GameObject parent = null) { return Obj(name, true, parent).AddComponent<Text>(); }

    /// <summary>The VMetroRace3 scene as the race choice leaves it: track flag 3 set.</summary>
    void BuildRace()
    {
        // The flag is set before any component starts, since it is what picks the race 3 keys the
        // timer and end script write.
        PlayerPrefs.SetInt("VMRaceTrack3", 1);
        car = Obj("PlayerCar");
        car.tag = "Player";
        carCollider = car.AddComponent<Collider>();
        car.AddComponent<VehicleController>().enabled = false;
        car.AddComponent<VehicleAudio>().enabled = false;
        // RPS_Lap sits on the car; the end script reads its finished flag and position from there.
        lapScript = car.AddComponent<RPS_Lap>();

        timer = Add<VMetroRaceLapTimer>("TrackUi");
        timer.RaceTimerText = Label("RaceTimerText");
        timer.LapText = Label("LapText");
        timer.LastLapTimeText = Label("LastLapTimeText");
        timer.BestLapTimeText = Label("BestLapTimeText");
        timer.BestLaplogo = Obj("BestLaplogo", false);
        // The flashing texts sit under their logos, so a logo's activeSelf tells whether that
        // badge is showing.
        timer.BestLapTimeFlashingText = Label("BestLapTimeFlashingText", timer.BestLaplogo);
        timer.LastLaplogo = Obj("LastLaplogo", false);
        timer.LastLapTimeFlashingText = Label("LastLapTimeFlashingText", timer.LastLaplogo);

        lights = Add<StartLightsVMetroRace>("StartLights");
        WireStartLights(lights);
        GameObject[] ai = Enumerable.Range(1, 6).Select(i => Obj("Car" + i + "ai")).ToArray();
        foreach (GameObject driver in ai) driver.AddComponent<SAICSmartAICar>().enabled = false;
        lights.Car1ai = ai[0]; lights.Car2ai = ai[1]; lights.Car3ai = ai[2];
        lights.Car4ai = ai[3]; lights.Car5ai = ai[4]; lights.Car6ai = ai[5];
        lights.PlayerCar = car;
        lights.MainCamera = Obj("MainCamera", false);
        lights.TrackUi = timer.gameObject;
        lights.HangarWanderer = Obj("HangarWanderer");
        lights.stufftodisable = new[] { Obj("Minimap", false) };

        VMetroRaceCheckpointTrigger checkpointTrigger = Add<VMetroRaceCheckpointTrigger>("Checkpoint");
        checkpointTrigger.TrackUi = timer.gameObject;
        checkpointTrigger.Checkpointlogo = Obj("Checkpointlogo", false);
        checkpoint = checkpointTrigger.gameObject;
        lapLine = Add<VMetroRaceLapTrigger>("LapTrigger").gameObject;
        lapLine.GetComponent<VMetroRaceLapTrigger>().TrackUi = timer.gameObject;

        endRace = Add<VMetroRC1endrace>("StartFinishLine");
        endRace.LapScript = lapScript;
        endRace.Fireworks = Obj("Fireworks", false);
        endRace.first = Obj("first", false);
        endRace.second = Obj("second", false);
        endRace.third = Obj("third", false);
        endRace.fourth = Obj("fourth", false);
        endRace.fith = Obj("fith", false);
        endRace.sixth = Obj("sixth", false);
        endRace.seventh = Obj("seventh", false);
        endRace.TrackUi = timer.gameObject;
        endRace.DisableCarTrigger = Obj("DisableCarTrigger", false);
        endRace.EndRaceCamera = Obj("EndRaceCamera", false);
        endRace.stufftodisable = new[] { Obj("RaceHud") };
        endRace.StartFinishLine = endRace.gameObject;
        endRace.AchievmentsTracker = Obj("AchievmentsTracker");
        endRace.AchievmentsTracker.AddComponent<AchievmentDataBaseVmetroRaces>();
        // A zero-time step lets the new components start before the clock moves.
        Engine.Step(0);
    }

    /// <summary>
    /// Plays one lap: waits the given time, passes the checkpoint unless told not to, then crosses
    /// the lap line, in that order.
    /// </summary>
    void Lap(float seconds, bool throughCheckpoint = true)
    {
        Engine.Run(seconds);
        if (throughCheckpoint) checkpoint.SendMessage("OnTriggerEnter", carCollider);
        lapLine.SendMessage("OnTriggerEnter", carCollider);
    }

    [Fact]
    public void ChoosingRace3ClearsTheFlagsSetsOnlyTrack3AndLoadsItsScene()
    {
        // A stale flag is cleared when the selection screen starts.
        PlayerPrefs.SetInt("VMRaceTrack5", 1);
        VMetroRaceSelection selection = Add<VMetroRaceSelection>("RaceSelection");
        Engine.Step(0.1f);
        Assert.Equal(0, PlayerPrefs.GetInt("VMRaceTrack5"));

        selection.vmrace3();
        // Of the five track flags only flag 3 reads 1 after choosing race 3.
        Assert.Equal(new[] { 0, 0, 1, 0, 0 }, Enumerable.Range(1, 5).Select(i => PlayerPrefs.GetInt("VMRaceTrack" + i)));
        Assert.Equal("VMetroRace3", Engine.LoadedLevel);
    }

    [Fact]
    public void StartLightsKeepTheLapTimerOffUntilGreenThenReleaseTheCars()
    {
        BuildRace();
        // At 3.75 s the countdown is still running, so the timer is off with RaceTimer at 0 and
        // the car is held.
        Engine.Run(3.75f);
        Assert.True(lights.yellow3.activeSelf);
        Assert.False(timer.enabled);
        Assert.Equal(0, timer.RaceTimer);
        Assert.False(car.GetComponent<VehicleController>().enabled);

        Engine.Run(0.25f);
        Assert.True(lights.Green.activeSelf);
        Assert.True(timer.enabled);
        Assert.All(new[] { lights.Car1ai, lights.Car2ai, lights.Car3ai, lights.Car4ai, lights.Car5ai, lights.Car6ai },
            driver => Assert.True(driver.GetComponent<SAICSmartAICar>().enabled));
        Assert.True(car.GetComponent<VehicleController>().enabled);
        Assert.True(car.GetComponent<VehicleAudio>().enabled);
        Assert.True(lights.MainCamera.activeSelf);
        Assert.False(lights.HangarWanderer.activeSelf);
        // The minimap in stufftodisable was built inactive and is switched on at green.
        Assert.True(lights.stufftodisable[0].activeSelf);

        // 3 s after green both the green and red lights are off.
        Engine.Run(3);
        Assert.False(lights.Green.activeSelf);
        Assert.False(lights.Red.activeSelf);
    }

    [Fact]
    public void AFirstLapUnder90SecondsIsStoredAsTheBestLapAndShowsTheBadge()
    {
        BuildRace();
        // 4 s reaches green, so the 60 s lap is timed from there.
        Engine.Run(4);
        Lap(60);

        // Lap is read through the class rather than the instance; after one completed lap it reads
        // 2, the lap now under way.
        Assert.Equal(2, VMetroRaceLapTimer.Lap);
        Assert.Equal("2", timer.LapText.text);
        Assert.Equal(60, PlayerPrefs.GetFloat("LastLapTime"), 3);
        Assert.Equal(60, PlayerPrefs.GetFloat("BestLapTimeVMetroRC3"), 3);
        // 60 s formats as 01m:00s000ms.
        Assert.Equal("01m:00s000ms", timer.BestLapTimeText.text);
        // The badges are checked after one more second of play.
        Engine.Run(1);
        Assert.True(timer.BestLaplogo.activeSelf);
        Assert.False(timer.LastLaplogo.activeSelf);
    }

    [Fact]
    public void ALapTriggerEntryWithNoCheckpointSinceTheLastLapDoesNotCount()
    {
        BuildRace();
        Engine.Run(4);
        Lap(60);
        // The second lap skips the checkpoint, so neither the lap count nor the best time changes,
        // even though 50 s would beat 60 s.
        Lap(50, throughCheckpoint: false);

        Assert.Equal(2, VMetroRaceLapTimer.Lap);
        Assert.Equal(60, PlayerPrefs.GetFloat("BestLapTimeVMetroRC3"), 3);
    }

    [Fact]
    public void ASlowerLapKeepsTheBestAndShowsTheLastLapBadge()
    {
        BuildRace();
        Engine.Run(4);
        Lap(60);
        // 70 s is slower than the 60 s best, so only LastLapTime changes and the last-lap badge
        // shows 01m:10s000ms.
        Lap(70);

        Assert.Equal(3, VMetroRaceLapTimer.Lap);
        Assert.Equal(60, PlayerPrefs.GetFloat("BestLapTimeVMetroRC3"), 3);
        Assert.Equal(70, PlayerPrefs.GetFloat("LastLapTime"), 3);
        Engine.Run(1);
        Assert.True(timer.LastLaplogo.activeSelf);
        Assert.Equal("01m:10s000ms", timer.LastLapTimeFlashingText.text);
    }

    [Fact]
    public void ALapThatTiesTheBestCountsAsANewBest()
    {
        // A stored best equal to the new lap time still counts as a new best, so the comparison
        // includes equality.
        PlayerPrefs.SetFloat("BestLapTimeVMetroRC3", 60);
        BuildRace();
        Engine.Run(4);
        Lap(60);

        Engine.Run(1);
        Assert.True(timer.BestLaplogo.activeSelf);
        Assert.False(timer.LastLaplogo.activeSelf);
    }

    [Fact]
    public void AWinStopsTheTimerShowsTheEndAndRecordsTheWinOnce()
    {
        BuildRace();
        Engine.Run(4);
        // Position 0 is first place; after two steps the totals are still 1 and the script has
        // disabled itself, so the win is recorded only once.
        lapScript.hasFinished = true;
        lapScript.finishedRacePosition = 0;
        Engine.Step(0.1f);
        Engine.Step(0.1f);

        Assert.False(timer.enabled);
        Assert.True(endRace.EndRaceCamera.activeSelf);
        Assert.True(endRace.Fireworks.activeSelf);
        Assert.True(endRace.first.activeSelf);
        Assert.True(endRace.DisableCarTrigger.activeSelf);
        Assert.False(endRace.stufftodisable[0].activeSelf);
        Assert.False(endRace.enabled);
        Assert.Equal(1, PlayerPrefs.GetInt("racethree1st"));
        Assert.Equal(1, PlayerPrefs.GetInt("TotallRaceWins"));
        Assert.Equal(1, PlayerPrefs.GetInt("TotallRaceFinishes"));

        // The statistics screen reads the same totals: one finish, one win, no third place.
        Allstatistics stats = BuildStatistics();
        Engine.Step(0.1f);
        Assert.Equal("1", stats.RaceFinishedtxt.text);
        Assert.Equal("1", stats.RacesWinstxt.text);
        Assert.Equal("0", stats.Races3rdtxt.text);
    }

    [Fact]
    public void ThirdPlaceRecordsItsOwnAchievementAndTotal()
    {
        BuildRace();
        lapScript.hasFinished = true;
        // Position 2 is third place, and it is recorded without running the countdown first.
        lapScript.finishedRacePosition = 2;
        Engine.Step(0.1f);

        Assert.True(endRace.third.activeSelf);
        Assert.False(endRace.Fireworks.activeSelf);
        Assert.False(endRace.first.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("racethree3rd"));
        Assert.Equal(0, PlayerPrefs.GetInt("racethree1st"));
        Assert.Equal(1, PlayerPrefs.GetInt("Totall3rdplacefinish"));
        Assert.Equal(0, PlayerPrefs.GetInt("TotallRaceWins"));
    }

    [Fact]
    public void TheBestLapsScreenShowsAndResetsTheStoredLapsAndTheEndMenuLoadsItsScenes()
    {
        // 75.5 s shows as 01m:15s500ms; after resetbestlaps the same call shows zero time.
        PlayerPrefs.SetFloat("BestLapTimeVMetroRC3", 75.5f);
        ShowBestLapVMetroRaces bestLaps = Add<ShowBestLapVMetroRaces>("BestLaps");
        bestLaps.RC3BestLapTimeText = Label("RC3BestLapTimeText");
        bestLaps.GetBestLapVmetrorace3();
        Assert.Equal("01m:15s500ms", bestLaps.RC3BestLapTimeText.text);

        bestLaps.resetbestlaps();
        bestLaps.GetBestLapVmetrorace3();
        Assert.Equal("00m:00s000ms", bestLaps.RC3BestLapTimeText.text);

        RaceEndLevelManager endMenu = Add<RaceEndLevelManager>("RaceEndMenu");
        endMenu.rldRaceLevelthree();
        Assert.Equal("VMetroRace3", Engine.LoadedLevel);
        endMenu.loadmainmenu();
        // loadmainmenu goes to the Championship scene, while menu is the one that loads mainmenu.
        Assert.Equal("Championship", Engine.LoadedLevel);
        endMenu.menu();
        Assert.Equal("mainmenu", Engine.LoadedLevel);
    }

    [Fact]
    public void VMetroRCtestStoresTheFirstWinAndPlaysTheEndPanel()
    {
        BuildRace();
        // The test script is wired with the end script's own camera, car trigger and finish line,
        // so both scripts share those objects.
        VMetroRCtest test = Add<VMetroRCtest>("RaceTest");
        test.LapScript = lapScript;
        test.Fireworks = Obj("TestFireworks", false);
        test.first = Obj("TestFirst", false);
        test.TrackUi = timer.gameObject;
        // The Animation goes on the track UI object so the test can see the end panel clip start
        // playing.
        Animation panel = timer.gameObject.AddComponent<Animation>();
        test.DisableCarTrigger = endRace.DisableCarTrigger;
        test.EndRaceCamera = endRace.EndRaceCamera;
        test.stufftodisable = new[] { Obj("TestHud") };
        test.StartFinishLine = endRace.gameObject;
        lapScript.hasFinished = true;
        // With hasFinished set, one step is enough for the test script to store the VmetroRc1 and
        // WinfirstRace flags.
        Engine.Step(0.1f);

        Assert.Equal(1, PlayerPrefs.GetInt("VmetroRc1"));
        Assert.Equal(1, PlayerPrefs.GetInt("WinfirstRace"));
        Assert.True(test.first.activeSelf);
        Assert.True(panel.IsPlaying("Endracepanel1"));
    }
}
