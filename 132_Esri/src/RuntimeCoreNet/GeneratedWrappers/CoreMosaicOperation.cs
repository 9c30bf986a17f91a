/*
 * Names mosaic operations; a default-initialized value reads as First.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreMosaicOperation
  {
      First = 0,
      Last = 1,
      Min = 2,
      Max = 3,
      Mean = 4,
      Blend = 5,
      Sum = 6,
  }
}
