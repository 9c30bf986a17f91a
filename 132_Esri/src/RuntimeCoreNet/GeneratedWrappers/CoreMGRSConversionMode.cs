/*
 * Names MGRS conversion modes; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMGRSConversionMode
  {
      Automatic = 0,
      New180InZone01 = 1,
      New180InZone60 = 2,
      Old180InZone01 = 3,
      Old180InZone60 = 4,
  }
}
