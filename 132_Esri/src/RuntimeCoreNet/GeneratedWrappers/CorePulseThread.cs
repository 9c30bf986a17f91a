/*
 * Names pulse thread options; a default-initialized value reads as UserDefined.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePulseThread
  {
      UserDefined = 0,
      UseGeoView = 1,
  }
}
