/*
 * Tests the touch controls end to end. Touch items are placed in fixed slots of the manager's
 * TouchItems and pressed through pointer or button calls. After each engine step the test reads
 * what EVP5_TouchDrivePro or EVP5_TouchDrivePro1 wrote to the VehicleController: throttle, brake,
 * steering and handbrake. It also checks the light and ground-effect objects the first controller
 * toggles. Manager options switch on auto throttle and tilt steering, and a touch-anywhere panel
 * forwards its presses to one button.
 */
using EVP;
using RacingGameKit.Integration.EVP5;
using RacingGameKit.TouchDrivePro;
using StandIn;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class DrivingTests : HostTest
{
    TouchDriveProManager manager;
    TouchWheel wheel;
    TouchButton throttle, brake, left, right, handbrake;
    VehicleController vehicle;
    EVP5_TouchDrivePro drive;

    /// <summary>
    /// One shared event with no event system and a zero position serves every press where the
    /// pointer position plays no part.
    /// </summary>
    static readonly PointerEventData pointer = new PointerEventData(null);

    static T Item<T>(string name) where T : TouchItemBase, new() { return Add<T>(name); }

    /// <summary>The touch manager with its items, and the player car driven through it.</summary>
    void BuildTouchDrive()
    {
        // The panel test reads EventSystem.current after the first step, so an EventSystem is
        // built into every scene.
        Add<EventSystem>("EventSystem");
        manager = Add<TouchDriveProManager>("_TouchDriveProManager");
        wheel = Item<TouchWheel>("Wheel");
        throttle = Item<TouchButton>("Throttle");
        brake = Item<TouchButton>("Brake");
        left = Item<TouchButton>("Left");
        right = Item<TouchButton>("Right");
        handbrake = Item<TouchButton>("Handbrake");
        // The slot index, not the object's name, is what the drive scripts are expected to use: 0
        // wheel, 1 throttle, 2 brake, 3 left, 4 right, 12 handbrake. Clearing slot 0 later lets
        // the left and right buttons steer.
        manager.TouchItems[0] = wheel;
        manager.TouchItems[1] = throttle;
        manager.TouchItems[2] = brake;
        manager.TouchItems[3] = left;
        manager.TouchItems[4] = right;
        manager.TouchItems[12] = handbrake;
        GameObject car = Obj("PlayerCar");
        vehicle = car.AddComponent<VehicleController>();
        drive = car.AddComponent<EVP5_TouchDrivePro>();
        // Brake and reverse lights start hidden and tail lights shown. Ground effects start hidden
        // and are expected to show only while throttle is held.
        drive.BrakeLights = Obj("BrakeLights", false);
        drive.TailLights = Obj("TailLights");
        drive.ReverseLights = Obj("ReverseLights", false);
        drive.groundeffects = Obj("groundeffects", false);
    }

    [Fact]
    public void ThrottleBrakeSteeringAndHandbrakeReachTheCar()
    {
        BuildTouchDrive();
        throttle.OnPointerDown(pointer);
        Engine.Step(0.1f);
        Assert.Equal(1, vehicle.throttleInput);
        Assert.Equal(0, vehicle.brakeInput);
        Assert.True(drive.groundeffects.activeSelf);
        Assert.True(Input.multiTouchEnabled);

        throttle.OnPointerUp(pointer);
        brake.OnPointerDown(pointer);
        // A speed of 5 is above the reverse cut-in, so brake is expected to act as a brake rather
        // than reverse.
        vehicle.speed = 5;
        Engine.Step(0.1f);
        Assert.Equal(1, vehicle.brakeInput);
        Assert.Equal(0, vehicle.throttleInput);
        Assert.True(drive.BrakeLights.activeSelf);
        Assert.False(drive.TailLights.activeSelf);
        Assert.False(drive.groundeffects.activeSelf);

        brake.OnPointerUp(pointer);
        Engine.Step(0.1f);
        Assert.Equal(0, vehicle.brakeInput);
        Assert.Equal(0, vehicle.throttleInput);

        // A press at x 300 dragged to x 350 is a 50 pixel pull to the right, and it is expected to
        // give steer input 0.5.
        wheel.OnPointerDown(new PointerEventData(null) { position = new Vector2(300, 0) });
        wheel.OnDrag(new PointerEventData(null) { position = new Vector2(350, 0) });
        handbrake.OnButtonPressed();
        Engine.Step(0.1f);
        Assert.Equal(0.5f, vehicle.steerInput);
        Assert.Equal(1, vehicle.handbrakeInput);

        handbrake.OnButtonReleased();
        // With the wheel gone from slot 0, the left button alone is expected to steer fully left
        // (-1).
        manager.TouchItems[0] = null;
        left.OnPointerDown(pointer);
        Engine.Step(0.1f);
        Assert.Equal(-1, vehicle.steerInput);
        Assert.Equal(0, vehicle.handbrakeInput);
    }

    [Fact]
    public void BrakeBelowATenthOfSpeedReversesAndTheReverseLightsFollowAFrameLater()
    {
        BuildTouchDrive();
        brake.OnPointerDown(pointer);
        vehicle.speed = 0.05f;
        Engine.Step(0.1f);
        Assert.Equal(-1, vehicle.throttleInput);
        Assert.Equal(0, vehicle.brakeInput);
        Assert.False(drive.ReverseLights.activeSelf);

        Engine.Step(0.1f);
        Assert.True(drive.ReverseLights.activeSelf);
        Assert.True(drive.TailLights.activeSelf);
        Assert.False(drive.BrakeLights.activeSelf);
    }

    [Fact]
    public void AutoThrottleFromTheManagersOptionsDrivesUntilBrakeIsHeld()
    {
        BuildTouchDrive();
        // Auto throttle only takes effect with EnableDrivingOptions on. It drives throttle 1 with
        // no press at all, yet ground effects stay hidden because no throttle button is held.
        manager.EnableDrivingOptions = true;
        manager.EnableAutoThrottle = true;
        vehicle.speed = 5;
        Engine.Step(0.1f);
        Assert.Equal(1, vehicle.throttleInput);
        Assert.False(drive.groundeffects.activeSelf);

        brake.OnPointerDown(pointer);
        Engine.Step(0.1f);
        Assert.Equal(1, vehicle.brakeInput);
        Assert.Equal(0, vehicle.throttleInput);

        vehicle.speed = 0.05f;
        Engine.Step(0.1f);
        Assert.Equal(-1, vehicle.throttleInput);
        Assert.Equal(0, vehicle.brakeInput);
    }

    /// <summary>
    /// A forward tilt of 0.02 falls inside the dead zone and gives no steering; 0.4 is expected to
    /// give 0.2.
    /// </summary>
    [Theory]
    [InlineData(0.02f, 0f)]
    [InlineData(0.4f, 0.2f)]
    public void TiltSteeringHasADeadZone(float tilt, float steer)
    {
        BuildTouchDrive();
        manager.EnableDrivingOptions = true;
        manager.EnableTouchWheelSteer = false;
        manager.EnableTiltSteer = true;
        Engine.Acceleration = new Vector3(0, tilt, 0);
        Engine.Step(0.1f);
        Assert.Equal(steer, vehicle.steerInput, 5);
    }

    [Fact]
    public void TheSecondControllerMapsTheSameInputsWithoutLights()
    {
        BuildTouchDrive();
        // The plain car has its own VehicleController, and the first controller is switched off so
        // only the second one is exercised.
        drive.enabled = false;
        EVP5_TouchDrivePro1 plain = Obj("PlainCar").AddComponent<EVP5_TouchDrivePro1>();
        VehicleController plainVehicle = plain.gameObject.AddComponent<VehicleController>();
        throttle.OnPointerDown(pointer);
        right.OnPointerDown(pointer);
        Engine.Step(0.1f);
        Assert.Equal(1, plainVehicle.throttleInput);
        // While the wheel is still in slot 0, the right button is expected to give no steering.
        Assert.Equal(0, plainVehicle.steerInput);

        manager.TouchItems[0] = null;
        throttle.OnPointerUp(pointer);
        brake.OnPointerDown(pointer);
        Engine.Step(0.1f);
        // With the wheel removed, right steers 1. Brake at the plain vehicle's untouched speed is
        // expected to give reverse, throttle -1.
        Assert.Equal(-1, plainVehicle.throttleInput);
        Assert.Equal(1, plainVehicle.steerInput);

        manager.EnableDrivingOptions = true;
        manager.EnableAutoThrottle = true;
        brake.OnPointerUp(pointer);
        Engine.Step(0.1f);
        Assert.Equal(1, plainVehicle.throttleInput);
        brake.OnPointerDown(pointer);
        Engine.Step(0.1f);
        // With auto throttle on, holding brake at standstill is expected to reverse rather than
        // brake.
        Assert.Equal(-1, plainVehicle.throttleInput);
        Assert.Equal(0, plainVehicle.brakeInput);

        manager.EnableTiltSteer = true;
        plain.UseCurve = true;
        Engine.Acceleration = new Vector3(0, -0.5f, 0);
        Engine.Step(0.1f);
        // With UseCurve set, a tilt of -0.5 is expected to map to steer -0.5.
        Assert.Equal(-0.5f, plainVehicle.steerInput, 5);
    }

    [Fact]
    public void ATouchAnywherePanelForwardsPressAndReleaseToItsButton()
    {
        BuildTouchDrive();
        TouchAnywherePanel panel = Add<TouchAnywherePanel>("TouchAnywhere");
        panel.TargetControl = throttle;
        Engine.Step(0.1f);

        // The panel must press its target button and make the button the selected object. On
        // release it takes the selection back.
        panel.OnPointerDown(pointer);
        Assert.True(throttle.IsPressed);
        Assert.Same(throttle.gameObject, EventSystem.current.currentSelectedGameObject);
        Engine.Step(0.1f);
        Assert.Equal(1, vehicle.throttleInput);

        panel.OnPointerUp(pointer);
        Assert.False(throttle.IsPressed);
        Assert.Same(panel.gameObject, EventSystem.current.currentSelectedGameObject);
    }
}
