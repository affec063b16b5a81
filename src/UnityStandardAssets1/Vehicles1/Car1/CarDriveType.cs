/*
 * Three drive layouts, numbered implicitly from 0 in declaration order, internal to the assembly.
 */
namespace UnityStandardAssets1.Vehicles1.Car1
{
    enum CarDriveType
    {
        FrontWheelDrive,
        RearWheelDrive,
        FourWheelDrive
    }
}
