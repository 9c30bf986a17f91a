/*
 * Field data types with fixed codes from -1 to 16; Unknown is -1, so an unset zero value means
 * Int16, not Unknown.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFieldType
{
    Unknown = -1,
    Int16 = 0,
    Int32 = 1,
    Int64 = 2,
    GUID = 3,
    Float32 = 4,
    Float64 = 5,
    Date = 6,
    Text = 7,
    OID = 8,
    GlobalId = 9,
    Blob = 10,
    Geometry = 11,
    Raster = 12,
    XML = 13,
    DateOnly = 14,
    TimeOnly = 15,
    TimestampOffset = 16,
}
