// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void convertMapCoordsToPixelCoordsCompletedEventHandler(object sender, convertMapCoordsToPixelCoordsCompletedEventArgs e);
}
