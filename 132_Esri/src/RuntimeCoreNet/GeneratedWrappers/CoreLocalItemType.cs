/*
 * Tags local item kinds, with Unknown at -1; a default-initialized value reads as MobileMap.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLocalItemType
  {
      Unknown = -1,
      MobileMap = 0,
      MobileScene = 1,
      MobileMapPackage = 2,
      MobileScenePackage = 3,
  }
}
