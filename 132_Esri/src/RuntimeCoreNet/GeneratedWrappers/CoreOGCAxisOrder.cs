/*
 * Names OGC axis order handling; a default-initialized value reads as Auto.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreOGCAxisOrder
  {
      Auto = 0,
      Swap = 1,
      NoSwap = 2,
  }
}
