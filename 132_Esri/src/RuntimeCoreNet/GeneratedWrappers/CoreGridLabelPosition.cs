/*
 * Grid label positions 0 to 6, with Geographic as the zero default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGridLabelPosition
{
    Geographic = 0,
    BottomLeft = 1,
    BottomRight = 2,
    TopLeft = 3,
    TopRight = 4,
    Center = 5,
    AllSides = 6,
}
