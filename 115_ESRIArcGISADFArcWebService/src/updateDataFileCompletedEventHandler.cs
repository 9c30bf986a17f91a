// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void updateDataFileCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
