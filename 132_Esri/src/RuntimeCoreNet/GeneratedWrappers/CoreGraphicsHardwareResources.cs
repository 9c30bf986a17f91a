/*
 * Graphics hardware resource handling: Recycle at 0, the default, or Save at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGraphicsHardwareResources
{
    Recycle = 0,
    Save = 1,
}
