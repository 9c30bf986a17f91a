// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void renameFieldCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
