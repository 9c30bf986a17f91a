/*
 * Names NMEA fix kinds; a default-initialized value reads as Invalid.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNMEAFixType
  {
      Invalid = 0,
      Standard = 1,
      DGPS = 2,
      PPS = 3,
      RTK = 4,
      FRTK = 5,
      Estimated = 6,
      Manual = 7,
      Simulation = 8,
  }
}
