// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getMapsCompletedEventHandler(object sender, getMapsCompletedEventArgs e);
}
