// Stand-ins for outside vehicle assets: EVP's VehicleController and VehicleAudio (vehicle physics)
// with the game's own additions slowcardown, slowcardownsomemore and fixcarspeed, the
// SAICSmartAICar AI driver and RacingGameKit's RPS_Lap race positions. Plain stand-ins: no physics
// and no AI; they hold the values the game's scripts read and write.
using UnityEngine;

namespace EVP
{
    public class VehicleController : MonoBehaviour
    {
        public float throttleInput;
        public float brakeInput;
        public float steerInput;
        public float handbrakeInput;
        /// <summary>Speed in m/s; the host sets it, as the physics would.</summary>
        public float speed;

        public float maxSpeedForward = 27.78f;
        float normalMaxSpeed = -1;

        float NormalMaxSpeed
        {
            get { if (normalMaxSpeed < 0) normalMaxSpeed = maxSpeedForward; return normalMaxSpeed; }
        }

        public void slowcardown() { maxSpeedForward = NormalMaxSpeed * 0.75f; }
        public void slowcardownsomemore() { maxSpeedForward = NormalMaxSpeed * 0.5f; }
        public void fixcarspeed() { maxSpeedForward = NormalMaxSpeed; }
    }

    public class VehicleAudio : MonoBehaviour { }
}

public class SAICSmartAICar : MonoBehaviour { }

namespace RacingGameKit
{
    public class RPS_Lap : MonoBehaviour
    {
        public bool hasFinished;
        public int finishedRacePosition;
    }
}
