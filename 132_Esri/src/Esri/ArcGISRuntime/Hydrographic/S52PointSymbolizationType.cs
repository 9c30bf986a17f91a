/*
 * Lists point symbol styles: Simplified is 1 and PaperChart is 2.
 */
namespace Esri.ArcGISRuntime.Hydrographic
{
    public enum S52PointSymbolizationType
    {
        Simplified = 1,
        PaperChart,
    }
}
