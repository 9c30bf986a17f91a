/*
 * Names scene location visibility results; a default-initialized value reads as Visible.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreSceneLocationVisibility
  {
      Visible = 0,
      HiddenByBaseSurface = 1,
      HiddenByEarth = 2,
      HiddenByElevation = 3,
      NotOnScreen = 4,
  }
}
