// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getBestMapAreaCompletedEventHandler(object sender, getBestMapAreaCompletedEventArgs e);
}
