/*
 * Kinds of military message; None is the zero default value.
 */
namespace Esri.ArcGISRuntime.AdvancedSymbology
{
    public enum MilitaryMessageType
    {
        None,
        PositionReport,
        Chemlight,
        SpotReport
    }
}
