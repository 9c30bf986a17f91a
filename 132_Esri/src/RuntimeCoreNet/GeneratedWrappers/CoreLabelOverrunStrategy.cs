/*
 * Names label overrun handling; the default is Automatic, and None is 1, not 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelOverrunStrategy
  {
      Automatic = 0,
      None = 1,
      Allow = 2,
  }
}
