/*
 * Tests the small menu scripts: the persistent player-name manager and the plate that mirrors it,
 * toggles for car lights, the back camera and object lists, the info screens that show one text at
 * a time, and the track lists for licences and championships. Logged captures console output
 * around an action so tests can check the name-length message. Most tests call the button methods
 * directly and assert on activeSelf or enabled without stepping the engine.
 */
using System;
using System.IO;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : HostTest
{
    /// <summary>
    /// Swaps Console.Out for a StringWriter and restores it in finally, so an action that throws
    /// cannot leave later tests writing into the captured buffer.
    /// </summary>
    static string Logged(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { action(); } finally { Console.SetOut(console); }
        return log.ToString();
    }

    [Fact]
    public void ThePlayerNameIsLoadedKeptAcrossALevelLoadAndSaved()
    {
        PlayerPrefs.SetString("playerName", "Alex");
        PlayerNameManager names = Add<PlayerNameManager>("PlayerNameManager");
        Assert.Equal("Alex", names.playerName);

        // Loading another level must not destroy the manager, and the static instance must still
        // point at it.
        Application.LoadLevel("NewPaintGarage");
        Engine.Step(0.1f);
        Assert.True(names);
        Assert.Same(names, PlayerNameManager.instance);

        names.playerName = "Sam";
        names.saveplayername();
        Assert.Equal("Sam", PlayerPrefs.GetString("playerName"));
    }

    [Fact]
    public void ASecondPlayerNameManagerDestroysItsOwnObject()
    {
        PlayerNameManager first = Add<PlayerNameManager>("PlayerNameManager");
        PlayerNameManager second = Add<PlayerNameManager>("PlayerNameManager");
        // The duplicate removes its whole GameObject, not only the component, and the first
        // manager stays the instance.
        Assert.False(second.gameObject);
        Assert.True(first);
        Assert.Same(first, PlayerNameManager.instance);
    }

    [Fact]
    public void TheNamePlateShowsTheNameAndCopiesATypedNameBack()
    {
        PlayerNameManager names = Add<PlayerNameManager>("PlayerNameManager");
        names.playerName = "Alex";
        PlayerNameToCarRplate plate = Add<PlayerNameToCarRplate>("NamePlate");
        plate.playerNameInput = Obj("PlateText").AddComponent<Text>();
        Engine.Step(0.1f);
        Assert.Equal("Alex", plate.playerNameInput.text);

        // Text typed into the plate is copied to the manager on the next step, and a 3-letter name
        // is not reported as too long.
        plate.playerNameInput.text = "Sam";
        string log = Logged(() => Engine.Step(0.1f));
        Assert.Equal("Sam", plate.playerNameInput.text);
        Assert.Equal("Sam", names.playerName);
        Assert.DoesNotContain("name is to long", log);
    }

    [Theory]
    [InlineData("")]
    [InlineData("TwelveLetter")]
    public void AnEmptyNameOrOneOf12CharactersLogsThatItIsTooLong(string name)
    {
        PlayerNameManager names = Add<PlayerNameManager>("PlayerNameManager");
        names.playerName = name;
        PlayerNameToCarRplate plate = Add<PlayerNameToCarRplate>("NamePlate");
        plate.playerNameInput = Obj("PlateText").AddComponent<Text>();
        Assert.Contains("name is to long", Logged(() => Engine.Step(0.1f)));
        Assert.Equal(name, names.playerName);
    }

    [Fact]
    public void CarLightsBackCamAndTheEnableDisableListsSwitchTheirObjects()
    {
        CarLights lights = Add<CarLights>("Lights");
        lights.LightsOn = Obj("LightsOn", false);
        lights.LightsOff = Obj("LightsOff");
        lights.CarLightsOn = Obj("CarLightsOn", false);
        lights.On();
        // On shows CarLightsOn and LightsOn and hides LightsOff; Off is the exact reverse.
        Assert.Equal(new[] { true, true, false }, new[] { lights.CarLightsOn, lights.LightsOn, lights.LightsOff }.Select(o => o.activeSelf));
        lights.Off();
        Assert.Equal(new[] { false, false, true }, new[] { lights.CarLightsOn, lights.LightsOn, lights.LightsOff }.Select(o => o.activeSelf));

        BackCam cam = Add<BackCam>("BackCam");
        cam.BackCamera = Obj("BackCamera", false);
        cam.MainCamera = Obj("MainCamera");
        cam.BackCamoff = Obj("BackCamoff");
        cam.BackCamon = Obj("BackCamon", false);
        cam.activateBackcam();
        // Activating the back camera hides the main camera and swaps which of the on and off
        // buttons is shown.
        Assert.Equal(new[] { true, false, false, true }, new[] { cam.BackCamera, cam.MainCamera, cam.BackCamoff, cam.BackCamon }.Select(o => o.activeSelf));
        cam.deactivateBackcam();
        Assert.Equal(new[] { false, true, true, false }, new[] { cam.BackCamera, cam.MainCamera, cam.BackCamoff, cam.BackCamon }.Select(o => o.activeSelf));

        enabledisableobjs lists = Add<enabledisableobjs>("Lists");
        lists.Enableobj = Objs("Shown", 2, false);
        lists.Disableobj = Objs("Hidden", 2, true);
        lists.enable();
        Assert.All(lists.Enableobj, o => Assert.True(o.activeSelf));
        // enable shows the Enableobj list and leaves the Disableobj list active as it was built;
        // only disable is checked to hide that second list.
        Assert.All(lists.Disableobj, o => Assert.True(o.activeSelf));
        lists.disable();
        Assert.All(lists.Disableobj, o => Assert.False(o.activeSelf));
    }

    [Fact]
    public void EachInfoHandlerLeavesOnlyItsOwnTextEnabledAndBackLoadsTheMainMenu()
    {
        infoRacing info = Add<infoRacing>("Info");
        Text[] brands = Enumerable.Range(0, 6).Select(i => Obj("Brand" + i).AddComponent<Text>()).ToArray();
        info.VMetroInfotext = brands[0]; info.HitzumishiInfotext = brands[1]; info.ScubyruInfotext = brands[2];
        info.ReffariInfotext = brands[3]; info.LamboInfotext = brands[4]; info.ConceptXInfotext = brands[5];
        // Handlers are listed in the same order as the text array, so index shown pairs each
        // handler with its own text.
        Action[] showBrand = { info.showVmetroinfo, info.showHitzumishiInfo, info.showScubyruInfo, info.showReffariInfo, info.showLamboInfo, info.showConceptXInfo };

        LicenceTestInfo tests = Add<LicenceTestInfo>("TestInfo");
        Text[] texts = Enumerable.Range(0, 6).Select(i => Obj("Test" + i).AddComponent<Text>()).ToArray();
        tests.Test1Infotext = texts[0]; tests.Test2Infotext = texts[1]; tests.Test3Infotext = texts[2];
        tests.Test4Infotext = texts[3]; tests.Test5Infotext = texts[4]; tests.Test6Infotext = texts[5];
        Action[] showTest = { tests.showTest1info, tests.showTest2Info, tests.showTest3Info, tests.showTest4Info, tests.showTest5Info, tests.showTest6Info };

        for (int shown = 0; shown < 6; shown++)
        {
            showBrand[shown]();
            // After each handler exactly one text is enabled, so every handler must also switch
            // off the other five.
            Assert.Equal(Enumerable.Range(0, 6).Select(i => i == shown), brands.Select(t => t.enabled));
            showTest[shown]();
            Assert.Equal(Enumerable.Range(0, 6).Select(i => i == shown), texts.Select(t => t.enabled));
        }

        info.backtomenu();
        Assert.Equal("mainmenu", Engine.LoadedLevel);
        // Loading Licence in between means the second back button's check cannot pass on the value
        // left by the first.
        Application.LoadLevel("Licence");
        tests.backtomenu();
        Assert.Equal("mainmenu", Engine.LoadedLevel);
    }

    [Fact]
    public void EachTrackListHandlerTouchesOnlyItsOwnGroup()
    {
        CarLicenceSelect licence = Add<CarLicenceSelect>("LicenceSelect");
        licence.racetracks = Objs("LicenceTracks", 6, false);
        RacingChampionshipTrackSelector championship = Add<RacingChampionshipTrackSelector>("TrackSelector");
        championship.racetracks = Objs("ChampionshipTracks", 6, false);
        Action[] enableLicence = { licence.vmetrotracksenable, licence.hitzumishitracksenable, licence.scubyrutracksenable, licence.reffaritracksenable, licence.lambotracksenable, licence.conceptxtracksenable };
        Action[] disableLicence = { licence.vmetrotracksdisable, licence.hitzumishitracksdisable, licence.scubyrutracksdisable, licence.reffaritracksdisable, licence.lambotracksdisable, licence.conceptxtracksdisable };
        Action[] enableChampionship = { championship.vmetrotracksenable, championship.hitzumishitracksenable, championship.scubyrutracksenable, championship.reffaritracksenable, championship.lambotracksenable, championship.conceptxtracksenable };
        Action[] disableChampionship = { championship.vmetrotracksdisable, championship.hitzumishitracksdisable, championship.scubyrutracksdisable, championship.reffaritracksdisable, championship.lambotracksdisable, championship.conceptxtracksdisable };

        // Each group is enabled and then disabled in both selectors before the next, so every
        // enable starts from all hidden and must touch only its own index.
        for (int group = 0; group < 6; group++)
        {
            enableLicence[group]();
            enableChampionship[group]();
            Assert.Equal(Enumerable.Range(0, 6).Select(i => i == group), licence.racetracks.Select(o => o.activeSelf));
            Assert.Equal(Enumerable.Range(0, 6).Select(i => i == group), championship.racetracks.Select(o => o.activeSelf));
            disableLicence[group]();
            disableChampionship[group]();
            Assert.All(licence.racetracks.Concat(championship.racetracks), o => Assert.False(o.activeSelf));
        }

        licence.backtomenu();
        Assert.Equal("mainmenu", Engine.LoadedLevel);
    }
}
