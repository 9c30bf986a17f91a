/*
 * Names raster pixel types, with Unknown at -1; the other codes run without gaps from 0 to 10, so
 * a default-initialized value reads as Uint1.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CorePixelType
  {
      Unknown = -1,
      Uint1 = 0,
      Uint2 = 1,
      Uint4 = 2,
      Uint8 = 3,
      Int8 = 4,
      Uint16 = 5,
      Int16 = 6,
      Uint32 = 7,
      Int32 = 8,
      Float32 = 9,
      Float64 = 10,
  }
}
