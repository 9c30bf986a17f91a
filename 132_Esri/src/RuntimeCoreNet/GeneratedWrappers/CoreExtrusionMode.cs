/*
 * Five extrusion modes with explicit values 0 to 4; None is 0, so default(CoreExtrusionMode) is
 * None.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreExtrusionMode
{
    None = 0,
    Minimum = 1,
    Maximum = 2,
    AbsoluteHeight = 3,
    BaseHeight = 4,
}
