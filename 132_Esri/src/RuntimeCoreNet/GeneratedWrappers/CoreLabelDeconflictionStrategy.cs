/*
 * Names label deconfliction strategies; the default is Automatic, and None is 2, not 0.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelDeconflictionStrategy
  {
      Automatic = 0,
      Dynamic = 1,
      None = 2,
      Static = 3,
      DynamicNeverRemove = 4,
  }
}
