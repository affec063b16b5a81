/*
 * Tests the garage's wheel-selection scripts and the race-scene scripts that apply the saved
 * choice. The per-car types are nearly identical, so they are found by name and reached by
 * reflection. A choice is saved to PlayerPrefs under "WheelselectCar" plus the car number. The
 * checker scripts are expected to read that key back, show only that set's 24-wheel share and then
 * switch themselves off. BackToCars and the per-car button panels are tested against "carselect"
 * and per-frame visibility.
 */
using System;
using System.Linq;
using System.Reflection;
using StandIn;
using UnityEngine;
using Xunit;

public class GarageTests : HostTest
{
    /// <summary>
    /// Each of the six sets has these four corners, giving 24 wheel objects named like "Wheel3FL".
    /// </summary>
    static readonly string[] corners = { "LR", "RR", "FL", "FR" };

    static void BuildWheels()
    {
        for (int set = 1; set <= 6; set++)
            foreach (string corner in corners) Obj("Wheel" + set + corner).AddComponent<MeshRenderer>();
    }

    /// <summary>
    /// For a shown set of 2, the four Wheel2 renderers must be on and the other 20 off. The message
    /// names the wheel that fails.
    /// </summary>
    static void AssertOnlySetShown(int shown)
    {
        for (int set = 1; set <= 6; set++)
            foreach (string corner in corners)
                Assert.True((set == shown) == GameObject.Find("Wheel" + set + corner).GetComponent<MeshRenderer>().enabled,
                    "Wheel" + set + corner + " with set " + shown);
    }

    static MonoBehaviour AddScript(GameObject owner, string typeName)
    {
        // Types are looked up by full name in the assembly holding CarChecker; these names carry
        // no namespace.
        return AddScript(owner, typeof(CarChecker).Assembly.GetType(typeName));
    }

    /// <summary>
    /// GetMethod with only a name finds public methods only, so the called method must be public
    /// and take no arguments.
    /// </summary>
    static void Call(object script, string method) { script.GetType().GetMethod(method).Invoke(script, null); }

    /// <summary>The garage of one car: the 24 wheels, shown, and its six wheel buttons, active.</summary>
    static (MonoBehaviour garage, GameObject[] buttons) BuildGarage(int car)
    {
        BuildWheels();
        GameObject[] buttons = Enumerable.Range(1, 6).Select(n => Obj("Wheel" + n + "Button")).ToArray();
        MonoBehaviour garage = AddScript(Obj("Garage"), "WheelSelectCar" + car);
        // Each public field Wheel1Button to Wheel6Button gets buttons[n - 1].
        for (int n = 1; n <= 6; n++) garage.GetType().GetField("Wheel" + n + "Button").SetValue(garage, buttons[n - 1]);
        return (garage, buttons);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    public void EachWheelSetShowsItsWheelsMarksItsButtonSavesAndIsRestored(int car)
    {
        string key = "WheelselectCar" + car;
        for (int set = 1; set <= 6; set++)
        {
            // One run covers six sets, so the engine is reset before each set to give it a fresh
            // scene.
            Engine.Reset();
            var (garage, buttons) = BuildGarage(car);
            Engine.Step(0.1f);
            Call(garage, "WheelSet" + set);
            AssertOnlySetShown(set);
            // For set 3 the expected button states are false, false, true, false, false, false.
            Assert.Equal(Enumerable.Range(1, 6).Select(n => n == set), buttons.Select(b => b.activeSelf));
            Assert.Equal(set, PlayerPrefs.GetInt(key));

            Engine.Reset();
            // The key is written by hand after a reset, so the restore path is checked from the
            // saved value alone.
            PlayerPrefs.SetInt(key, set);
            (_, buttons) = BuildGarage(car);
            Engine.Step(0.1f);
            AssertOnlySetShown(set);
            Assert.Equal(Enumerable.Range(1, 6).Select(n => n == set), buttons.Select(b => b.activeSelf));
        }
    }

    /// <summary>
    /// Nothing is saved, so the garage is expected to read 0 and leave all 24 wheels and all six
    /// buttons as built.
    /// </summary>
    [Fact]
    public void ASavedWheelSetOf0ChangesNothing()
    {
        var (_, buttons) = BuildGarage(3);
        Engine.Step(0.1f);
        for (int set = 1; set <= 6; set++)
            foreach (string corner in corners) Assert.True(GameObject.Find("Wheel" + set + corner).GetComponent<MeshRenderer>().enabled);
        Assert.All(buttons, b => Assert.True(b.activeSelf));
    }

    [Theory]
    [InlineData(1, "Mitsu")]
    [InlineData(2, "Scubaru")]
    [InlineData(3, "V1Sport")]
    [InlineData(4, "lambo")]
    [InlineData(5, "refari")]
    [InlineData(6, "VMetro")]
    public void TheRacedCarShowsTheSavedSetThenItsCheckerSwitchesOff(int car, string carName)
    {
        for (int set = 1; set <= 6; set++)
        {
            Engine.Reset();
            PlayerPrefs.SetInt("WheelselectCar" + car, set);
            BuildWheels();
            GameObject racedCar = Obj(carName);
            MonoBehaviour checker = AddScript(racedCar, "WheelSelectionCheckerCar" + car);
            // Only some checker types have a VMetro field; for the others GetField gives null and
            // the ?. skips the set.
            checker.GetType().GetField("VMetro")?.SetValue(checker, racedCar);
            Engine.Step(0.1f);
            AssertOnlySetShown(set);
            Assert.False(checker.enabled);
        }
    }

    /// <summary>
    /// CarChecker is expected to spawn a clone of the prefab, and the clone's own checker then
    /// applies set 5. Two steps give it time for both. Only the clone's checker may switch off; the
    /// prefab's checker must stay enabled.
    /// </summary>
    [Fact]
    public void Car6SpawnedFromItsPrefabShowsTheSavedSetAndSwitchesOffOnlyItsOwnChecker()
    {
        PlayerPrefs.SetInt("carselect", 6);
        PlayerPrefs.SetInt("WheelselectCar6", 5);
        BuildWheels();
        GameObject prefab = Engine.Prefab("VMetro");
        MonoBehaviour prefabChecker = AddScript(prefab, "WheelSelectionCheckerCar6");
        prefabChecker.GetType().GetField("VMetro").SetValue(prefabChecker, prefab);
        CarChecker spawner = Add<CarChecker>("CarCheck");
        spawner.VMetro = prefab;
        spawner.spawnPoints = new[] { Obj("SpawnPoint0").transform };
        spawner.UI_TouchDrivePro = Obj("UI_TouchDrivePro");
        Engine.Step(0.1f);
        Engine.Step(0.1f);
        AssertOnlySetShown(5);
        // "VMetro(Clone)" is the name Instantiate gives a copy of the prefab.
        Assert.False(((Behaviour)GameObject.Find("VMetro(Clone)").GetComponent(prefabChecker.GetType())).enabled);
        Assert.True(prefabChecker.enabled);
    }

    /// <summary>
    /// With no saved set, the checker must still be enabled after two frames and the Wheel2
    /// renderers left on.
    /// </summary>
    [Fact]
    public void WithNothingSavedTheCheckerKeepsWaiting()
    {
        BuildWheels();
        MonoBehaviour checker = AddScript(Obj("Mitsu"), "WheelSelectionCheckerCar1");
        Engine.Step(0.1f);
        Engine.Step(0.1f);
        Assert.True(checker.enabled);
        Assert.True(GameObject.Find("Wheel2LR").GetComponent<MeshRenderer>().enabled);
    }

    static (BackToCars back, GameObject[] cars) BuildBackToCars(int shownCar)
    {
        BackToCars back = Add<BackToCars>("BackToCars");
        // Only the car numbered shownCar starts active, so any change from Backtocar is visible.
        GameObject[] cars = Enumerable.Range(1, 6).Select(n => Obj("Car" + n, n == shownCar)).ToArray();
        back.Car1 = cars[0]; back.Car2 = cars[1]; back.Car3 = cars[2];
        back.Car4 = cars[3]; back.Car5 = cars[4]; back.Car6 = cars[5];
        back.TrackSelect = Obj("TrackSelect");
        return (back, cars);
    }

    [Fact]
    public void BackToCarsShowsOnlyTheSavedCarAndHidesTheTrackSelect()
    {
        var (back, cars) = BuildBackToCars(1);
        PlayerPrefs.SetInt("carselect", 5);
        Engine.Step(0.1f);

        // With carselect 5, only Car5 is expected to be active afterwards and TrackSelect hidden.
        back.Backtocar();
        Assert.Equal(new[] { false, false, false, false, true, false }, cars.Select(c => c.activeSelf));
        Assert.False(back.TrackSelect.activeSelf);
    }

    [Fact]
    public void ACarselectOf0LeavesTheCarsAndTrackSelectAsTheyAre()
    {
        // No carselect is saved, so Backtocar is expected to leave Car2 shown and TrackSelect
        // active.
        var (back, cars) = BuildBackToCars(2);
        Engine.Step(0.1f);

        back.Backtocar();
        Assert.Equal(new[] { false, true, false, false, false, false }, cars.Select(c => c.activeSelf));
        Assert.True(back.TrackSelect.activeSelf);
    }

    [Theory]
    [InlineData(4, "WheelSelectionlambo")]
    [InlineData(5, "WheelSelectionrefari")]
    [InlineData(6, "WheelSelectionVMetro")]
    public void TheWheelButtonsOfTheShownCarStayShownEachFrame(int car, string shownPanel)
    {
        MonoBehaviour buttons = AddScript(Obj("WheelButtons"), "WheelButtonsActiveCar" + car);
        // Every public GameObject field counts as a panel. The one named shownPanel starts hidden
        // and all others start shown, so a single step must flip every one of them.
        FieldInfo[] panels = buttons.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)).ToArray();
        foreach (FieldInfo panel in panels) panel.SetValue(buttons, Obj(panel.Name, panel.Name != shownPanel));
        Engine.Step(0.1f);
        Assert.All(panels, panel => Assert.Equal(panel.Name == shownPanel, ((GameObject)panel.GetValue(buttons)).activeSelf));

        ((GameObject)panels.First(panel => panel.Name == "WheelSelectionMitsu").GetValue(buttons)).SetActive(true);
        Engine.Step(0.1f);
        Assert.All(panels, panel => Assert.Equal(panel.Name == shownPanel, ((GameObject)panel.GetValue(buttons)).activeSelf));
    }
}
