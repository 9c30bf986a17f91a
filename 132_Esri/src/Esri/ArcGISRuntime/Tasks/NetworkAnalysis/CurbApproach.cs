/*
 * Curb side choices; EitherSide is the zero default value.
 */
namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    public enum CurbApproach
    {
        EitherSide,
        LeftSide,
        RightSide
    }
}
