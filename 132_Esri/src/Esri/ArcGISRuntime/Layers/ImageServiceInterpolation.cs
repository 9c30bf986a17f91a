/*
 * Lists resampling methods; Default is zero and the rest count up implicitly.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum ImageServiceInterpolation
    {
        Default = 0,
        NearestNeighbor,
        BilinearInterpolation,
        CubicConvolution,
        Majority
    }
}
