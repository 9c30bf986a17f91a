// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void convertPixelCoordsToMapCoordsCompletedEventHandler(object sender, convertPixelCoordsToMapCoordsCompletedEventArgs e);
}
