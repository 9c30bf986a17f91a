/*
 * Lists internal KML feature kinds; Unknown sits at zero, so unset values read as Unknown.
 */
namespace Esri.ArcGISRuntime.Layers
{
    internal enum KmlFeatureType
    {
        Unknown,
        Document,
        Folder,
        Networklink,
        Placemark,
        PhotoOverlay,
        GroundOverlay,
        ScreenOverlay,
        Tour,
    }
}
