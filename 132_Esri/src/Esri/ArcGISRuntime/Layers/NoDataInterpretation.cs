/*
 * Sets how no-data values are matched: by default, by any, or by all.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum NoDataInterpretation
    {
        Default,

        MatchAny,

        MatchAll,
    }
}
