/*
 * Names three internal GPS information categories: location, accuracy and navigation.
 */
namespace ESRI.ArcGIS.Mobile.Client
{
    internal enum GpsInfoContent
    {
        Location,

        Accuracy,

        Navigation
    }
}
