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

        /// <summary>The car's own top speed, and the one it has now, which damage lowers.</summary>
        public float topSpeed = 27.78f;
        public float maxSpeedForward = 27.78f;

        public void slowcardown() { maxSpeedForward = topSpeed * 0.75f; }
        public void slowcardownsomemore() { maxSpeedForward = topSpeed * 0.5f; }
        public void fixcarspeed() { maxSpeedForward = topSpeed; }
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
