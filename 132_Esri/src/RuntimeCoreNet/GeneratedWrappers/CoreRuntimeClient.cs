/*
 * Names client kinds; None is -1 and no member is 0, so a default-initialized value matches none
 * of them.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreRuntimeClient
  {
      None = -1,
      Unity = 1,
      UnrealEngine = 2,
      Native = 3,
      ArcGISPro = 4,
      Xros = 5,
  }
}
