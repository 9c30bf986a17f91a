/*
 * Lists military message kinds, with None as the zero default.
 */
namespace Esri.ArcGISRuntime.Symbology.Specialized
{
    public enum MilitaryMessageType
    {
        None,
        PositionReport,
        Chemlight,
        SpotReport
    }
}
