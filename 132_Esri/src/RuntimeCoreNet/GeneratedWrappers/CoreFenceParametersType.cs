/*
 * Three fence parameter kinds identified by the fixed values 0, 1 and 2.
 */
namespace RuntimeCoreNet.GeneratedWrappers;

internal enum CoreFenceParametersType
{
    GraphicFenceParameters = 0,
    FeatureFenceParameters = 1,
    GraphicsOverlayFenceParameters = 2,
}
