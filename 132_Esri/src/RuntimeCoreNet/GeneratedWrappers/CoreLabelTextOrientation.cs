/*
 * Names label text orientation modes; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelTextOrientation
  {
      Automatic = 0,
      Direction = 1,
      Screen = 2,
  }
}
