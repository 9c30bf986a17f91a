/*
 * Feature rendering modes 0 to 2, with Automatic as the zero default.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFeatureRenderingMode
{
    Automatic = 0,
    Static = 1,
    Dynamic = 2,
}
