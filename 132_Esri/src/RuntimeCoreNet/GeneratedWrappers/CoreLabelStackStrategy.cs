/*
 * Names label stacking options; the default is Automatic, and None is 1, not 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelStackStrategy
  {
      Automatic = 0,
      None = 1,
      Allow = 2,
  }
}
