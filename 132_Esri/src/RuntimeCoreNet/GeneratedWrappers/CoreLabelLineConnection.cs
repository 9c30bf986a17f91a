/*
 * Names label line connection options; the default is Automatic, and None is 2, not 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelLineConnection
  {
      Automatic = 0,
      MinimizeLabels = 1,
      None = 2,
      UnambiguousLabels = 3,
  }
}
