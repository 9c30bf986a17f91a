// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void deleteDataFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
