/*
 * Lists label barrier weight codes from None (0) to High (3); None is the default.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreLabelBarrierWeight
  {
      None = 0,
      Low = 1,
      Medium = 2,
      High = 3,
  }
}
