// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void createDataFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
