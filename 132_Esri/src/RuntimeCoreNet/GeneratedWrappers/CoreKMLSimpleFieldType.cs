/*
 * Names the data types a KML simple field can hold, with codes 0 to 11; a default-initialized
 * value reads as Boolean, and DateOnly (9) and Date (10) are separate codes.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
  internal enum CoreKMLSimpleFieldType
  {
      Boolean = 0,
      Int16 = 1,
      Uint16 = 2,
      Int32 = 3,
      Uint32 = 4,
      Int64 = 5,
      Uint64 = 6,
      Float32 = 7,
      Float64 = 8,
      DateOnly = 9,
      Date = 10,
      String = 11,
  }
}
