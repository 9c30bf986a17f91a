/*
 * Sets whether a marker's angle is relative to the screen or to the map.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    public enum MarkerAngleAlignment
    {
        Screen,
        Map
    }
}
