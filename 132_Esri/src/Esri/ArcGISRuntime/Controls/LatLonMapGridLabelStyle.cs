/*
 * Gives the label formats for a latitude-longitude grid: decimal degrees or degrees, minutes and
 * seconds.
 */
namespace Esri.ArcGISRuntime.Controls
{
    public enum LatLonMapGridLabelStyle
    {
        DecimalDegrees,

        DegreesMinutesSeconds,
    }
}
