/*
 * Two speed unit choices, MPH as 0 and KPH as 1, assembly-internal.
 */
namespace UnityStandardAssets1.Vehicles1.Car1
{
    enum SpeedType
    {
        MPH,
        KPH
    }
}
