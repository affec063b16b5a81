/*
 * Tests the damage scripts on a built player car and an AI car. Track hits arrive as
 * OnTriggerEnter messages sent to a hazard object, and damage also comes from direct ReduceHealth
 * calls. Each test then checks the health value, the health bar's fill, which glass and smoke
 * objects are active, the car's top speed and when wheel colliders turn off. Engine.Step and
 * Engine.Run advance the engine's clock, so the delayed collider removal can be timed to either
 * side of its five seconds.
 */
using System.Linq;
using EVP;
using StandIn;
using UnityEngine;
using Xunit;

public class DamageTests : HostTest
{
    ExamplePlayerHealth health;
    VehicleController vehicle;
    UltimateStatusBar bar;
    GameObject hazard;

    /// <summary>
    /// Only the "trackhit" tag tells this collider apart from the untagged Kerb collider; the test
    /// expects health to stay at 499 after the kerb.
    /// </summary>
    static Collider TrackEdge()
    {
        GameObject edge = Obj("TrackEdge");
        edge.tag = "trackhit";
        return edge.AddComponent<Collider>();
    }

    /// <summary>The player car: health on its chassis, glass, smoke, four wheels, the health bar, the hazard trigger.</summary>
    void BuildPlayerCar()
    {
        // The bar is named "Health" and its fill is expected to be health over 500, so 499 health
        // gives 0.998.
        bar = Add<UltimateStatusBar>("HealthBar");
        bar.statusBarName = "Health";
        GameObject car = Obj("PlayerCar");
        vehicle = car.AddComponent<VehicleController>();
        GameObject chassis = Obj("ChassisCollider", true, car);
        health = chassis.AddComponent<ExamplePlayerHealth>();
        health.PlayerCar = car;
        health.ChassisCollider = chassis;
        health.Carwheels = Objs("Wheel", 4, true);
        health.Carwheelscolliders = Objs("WheelCollider", 4, true);
        health.CrackedGlass = Obj("CrackedGlass");
        health.CrackedGlass.AddComponent<MeshRenderer>().enabled = false;
        health.Glass_53 = Obj("Glass_53");
        // SmashedGlass and ExhaustSmoke start hidden and CrackedGlass starts shown with its
        // renderer off, so each damage stage shows up as a change in these objects.
        health.SmashedGlass = Obj("SmashedGlass", false);
        health.ExhaustSmoke = Obj("ExhaustSmoke", false);
        health.WreckedCarCam = Obj("WreckedCarCam", true, car);
        health.enableotherobj = new[] { Obj("WreckedCar", false) };
        health.disableotherobj = new[] { Obj("RaceHud") };
        hazard = Obj("Hazard", true, car);
        hazard.AddComponent<ExampleHazardLogic>().ChasisCollider = chassis;
        // One 0.1 s step runs a first frame for the newly added scripts before any test acts on
        // them.
        Engine.Step(0.1f);
    }

    [Fact]
    public void ATrackHitCostsOneHealthAndUpdatesTheHealthBar()
    {
        BuildPlayerCar();
        // SendMessage calls the hazard's OnTriggerEnter by name with the edge collider, standing
        // in for a physics contact.
        hazard.SendMessage("OnTriggerEnter", TrackEdge());
        Assert.Equal(499, health.health);
        Assert.Equal(499f / 500, bar.fillAmount, 5);

        hazard.SendMessage("OnTriggerEnter", Obj("Kerb").AddComponent<Collider>());
        Assert.Equal(499, health.health);
    }

    /// <summary>
    /// Each row starts one point above a threshold, so one point of damage lands exactly on it, for
    /// example 301 drops to 300.
    /// </summary>
    [Theory]
    [InlineData(301, "cracked")]
    [InlineData(251, "smashed")]
    [InlineData(201, "slow")]
    [InlineData(101, "slower")]
    public void EachHealthThresholdAddsItsDamage(int before, string stage)
    {
        BuildPlayerCar();
        float topSpeed = vehicle.maxSpeedForward;
        health.health = before;
        health.ReduceHealth(1);

        Assert.Equal(stage == "cracked", health.CrackedGlass.activeSelf && health.CrackedGlass.GetComponent<MeshRenderer>().enabled);
        Assert.Equal(stage != "cracked", health.SmashedGlass.activeSelf);
        Assert.Equal(stage == "cracked", health.Glass_53.activeSelf);
        Assert.Equal(stage == "slow" || stage == "slower", health.ExhaustSmoke.activeSelf);
        // With a top speed of 100, the "slow" row expects 75 and the "slower" row expects 50,
        // while "cracked" and "smashed" keep 100.
        Assert.Equal(stage == "slower" ? topSpeed / 2 : stage == "slow" ? topSpeed * 0.75f : topSpeed, vehicle.maxSpeedForward);
    }

    [Fact]
    public void AMissingWheelLosesItsCollider5SecondsAfterTheHit()
    {
        BuildPlayerCar();
        // Hiding wheel 2 before the hit marks it as lost. The hit must leave its collider active
        // at 4.75 s and turn it off by 5.25 s, while wheel 0 keeps its collider.
        health.Carwheels[2].SetActive(false);
        health.ReduceHealth(1);
        Engine.Run(4.75f);
        Assert.True(health.Carwheelscolliders[2].activeSelf);
        Engine.Run(0.5f);
        Assert.False(health.Carwheelscolliders[2].activeSelf);
        Assert.True(health.Carwheelscolliders[0].activeSelf);
    }

    [Fact]
    public void FixCarRestoresHealthSpeedGlassAndWheels()
    {
        BuildPlayerCar();
        float topSpeed = vehicle.maxSpeedForward;
        health.Carwheels[0].SetActive(false);
        health.Carwheelscolliders[0].SetActive(false);
        // Health 90 drops to 89 on the hit, which is below every threshold, so all damage is on
        // before FixCar undoes it.
        health.health = 90;
        health.ReduceHealth(1);

        health.FixCar();
        Assert.Equal(500, health.health);
        Assert.Equal(1, bar.fillAmount);
        Assert.Equal(topSpeed, vehicle.maxSpeedForward);
        Assert.False(health.ExhaustSmoke.activeSelf);
        Assert.True(health.Glass_53.activeSelf);
        Assert.False(health.SmashedGlass.activeSelf);
        Assert.False(health.CrackedGlass.activeSelf);
        Assert.True(health.Carwheels.Concat(health.Carwheelscolliders).All(o => o.activeSelf));

        // Wheel 0 was lost at the hit, so its collider removal was pending. After FixCar that
        // collider must still be active once the five seconds have passed.
        Engine.Run(5.5f);
        Assert.True(health.Carwheelscolliders[0].activeSelf);
    }

    [Fact]
    public void RetireCarSwapsTheObjectListsAndFreesTheWreckCamera()
    {
        BuildPlayerCar();
        health.RetireCar();
        Assert.True(health.enableotherobj[0].activeSelf);
        Assert.False(health.disableotherobj[0].activeSelf);
        // The camera starts as a child of the car; RetireCar must leave it at the scene root and
        // switch the health script off.
        Assert.Null(health.WreckedCarCam.transform.parent);
        Assert.False(health.enabled);
    }

    [Fact]
    public void AnAICarLosesHealthAndWheelCollidersAndStopsAtOneHealth()
    {
        // Unlike the player car, the AI car expects the lost wheel's collider to go at once and no
        // health bar. The AI driver must stay enabled down to 99 health and be off once a hit
        // takes health from 2 to 1.
        GameObject aiCar = Obj("AICar");
        aiCar.AddComponent<SAICSmartAICar>();
        AICarHealth aiHealth = Obj("AIChassis", true, aiCar).AddComponent<AICarHealth>();
        aiHealth.AICar = aiCar;
        aiHealth.Carwheels = Objs("AIWheel", 4, true);
        aiHealth.Carwheelscolliders = Objs("AIWheelCollider", 4, true);
        GameObject aiHazard = Obj("AIHazard", true, aiCar);
        // The hazard's Collider field points at the chassis object that carries AICarHealth.
        aiHazard.AddComponent<AICarHazardLogic>().Collider = aiHealth.gameObject;
        Engine.Step(0.1f);

        aiHealth.Carwheels[1].SetActive(false);
        aiHazard.SendMessage("OnTriggerEnter", TrackEdge());
        Assert.Equal(99, aiHealth.health);
        Assert.False(aiHealth.Carwheelscolliders[1].activeSelf);
        Assert.True(aiCar.GetComponent<SAICSmartAICar>().enabled);

        aiHealth.health = 2;
        aiHazard.SendMessage("OnTriggerEnter", TrackEdge());
        Assert.False(aiCar.GetComponent<SAICSmartAICar>().enabled);
    }
}
