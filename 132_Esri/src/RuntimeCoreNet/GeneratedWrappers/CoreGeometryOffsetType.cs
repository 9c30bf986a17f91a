/*
 * Offset join styles 0 to 3, with Mitered as the zero default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGeometryOffsetType
{
    Mitered = 0,
    Bevelled = 1,
    Rounded = 2,
    Squared = 3,
}
