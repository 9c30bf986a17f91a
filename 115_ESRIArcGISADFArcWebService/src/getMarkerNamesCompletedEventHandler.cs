// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getMarkerNamesCompletedEventHandler(object sender, getMarkerNamesCompletedEventArgs e);
}
