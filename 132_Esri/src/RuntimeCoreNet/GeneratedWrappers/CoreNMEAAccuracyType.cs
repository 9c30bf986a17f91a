/*
 * Names NMEA accuracy sources; a default-initialized value reads as GST.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNMEAAccuracyType
  {
      GST = 0,
      GSA = 1,
      GGA = 2,
  }
}
