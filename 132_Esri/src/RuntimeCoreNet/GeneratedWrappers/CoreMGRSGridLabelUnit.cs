/*
 * Names MGRS grid label units; a default-initialized value reads as KilometersMeters.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMGRSGridLabelUnit
  {
      KilometersMeters = 0,
      Meters = 1,
  }
}
