/*
 * Point symbol styles; Simplified is 1 and PaperChart follows as 2.
 */
namespace Esri.ArcGISRuntime.Layers
{
    public enum S52PointSymbolizationType
    {
        Simplified = 1,
        PaperChart
    }
}
