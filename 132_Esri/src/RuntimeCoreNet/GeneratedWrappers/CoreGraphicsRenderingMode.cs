/*
 * Graphics rendering modes: Dynamic at 0, the default, and Static at 1.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreGraphicsRenderingMode
{
    Dynamic = 0,
    Static = 1,
}
