/*
 * Kinds of elevation source, where zero, the default value, is Unknown.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    internal enum CoreElevationSourceType
    {
        Unknown = 0,
        ArcGISTiledElevationSource = 1,
        RasterElevationSource = 2,
    }
}
