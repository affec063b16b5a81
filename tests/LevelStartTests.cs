/*
 * Tests CarChecker, which is expected to turn the saved "carselect" number into a clone of the
 * matching car prefab at spawn point 0. It also picks which of two touch UIs stays shown and then
 * disables itself. The constructor builds six prefabs and a spawn point, and each test sets the
 * saved number before stepping the engine.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class LevelStartTests : HostTest
{
    CarChecker checker;
    GameObject spawn;

    public LevelStartTests()
    {
        checker = Add<CarChecker>("CarCheck");
        checker.Mitsub = Engine.Prefab("Mitsub");
        checker.Scubyru = Engine.Prefab("Scubyru");
        checker.V1sport = Engine.Prefab("V1sport");
        checker.lambo = Engine.Prefab("lambo");
        checker.Nessenturbo = Engine.Prefab("Nessenturbo");
        checker.VMetro = Engine.Prefab("VMetro");
        spawn = Obj("SpawnPoint0");
        // A distinct z of 12 lets the spawn position be checked on the clone.
        spawn.transform.position = new Vector3(4, 0, 12);
        checker.spawnPoints = new[] { spawn.transform };
        checker.UI_TouchDrivePro = Obj("UI_TouchDrivePro");
        checker.UI_TouchDrivePro1 = Obj("UI_TouchDrivePro1");
    }

    [Fact]
    public void Carselect2SpawnsTheScubyruAtSpawnPoint0HidesTheTouchUiAndStops()
    {
        PlayerPrefs.SetInt("carselect", 2);
        Engine.Step(0.1f);
        // The clone is checked only after two frames.
        Engine.Step(0.1f);

        GameObject car = GameObject.Find("Scubyru(Clone)");
        Assert.NotNull(car);
        Assert.Equal(12, car.transform.position.z);
        Assert.False(checker.UI_TouchDrivePro.activeSelf);
        // Car 2 is expected to hide UI_TouchDrivePro and leave UI_TouchDrivePro1 shown.
        Assert.True(checker.UI_TouchDrivePro1.activeSelf);
        Assert.False(checker.enabled);
        Assert.Null(GameObject.Find("Mitsub(Clone)"));
    }

    [Fact]
    public void Carselect0SpawnsNothingAndKeepsChecking()
    {
        // With nothing saved, carselect reads as 0, so no car spawns and the checker keeps
        // running.
        Engine.Step(0.1f);
        Assert.Null(GameObject.Find("Scubyru(Clone)"));
        Assert.True(checker.enabled);
        Assert.True(checker.UI_TouchDrivePro.activeSelf);
    }
}
