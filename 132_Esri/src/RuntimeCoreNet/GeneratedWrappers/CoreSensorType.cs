/*
 * Names sensor kinds; a default-initialized value reads as GPS.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSensorType
  {
      GPS = 0,
      IBeacon = 1,
      Magnetometer = 2,
      Accelerometer = 3,
      Gyroscope = 4,
      Wifi = 5,
      AppleIPS = 6,
  }
}
