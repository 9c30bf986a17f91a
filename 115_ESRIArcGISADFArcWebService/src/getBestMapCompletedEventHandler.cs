// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getBestMapCompletedEventHandler(object sender, getBestMapCompletedEventArgs e);
}
