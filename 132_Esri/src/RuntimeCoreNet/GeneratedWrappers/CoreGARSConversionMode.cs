/*
 * GARS conversion modes: LowerLeft at 0, the default, or Center at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGARSConversionMode
{
    LowerLeft = 0,
    Center = 1,
}
