/*
 * Names label repeat options; the default is Automatic, and None is 1, not 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelRepeatStrategy
  {
      Automatic = 0,
      None = 1,
      Repeat = 2,
  }
}
