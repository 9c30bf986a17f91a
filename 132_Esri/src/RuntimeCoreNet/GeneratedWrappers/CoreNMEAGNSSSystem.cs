/*
 * Names NMEA GNSS systems; Unknown is 0, so it is the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNMEAGNSSSystem
  {
      Unknown = 0,
      GPS = 1,
      GLONASS = 2,
      Galileo = 3,
      BDS = 4,
      QZSS = 5,
      NavIC = 6,
  }
}
