/*
 * Names label stack alignment options; a default-initialized value reads as Automatic.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelStackAlignment
  {
      Automatic = 0,
      Dynamic = 1,
      TextSymbol = 2,
  }
}
