/*
 * Names handling of no-data tiles, with Unknown at -1; a default-initialized value reads as
 * UpSample.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreNoDataTileBehavior
  {
      Unknown = -1,
      UpSample = 0,
      Blank = 1,
      Show = 2,
  }
}
