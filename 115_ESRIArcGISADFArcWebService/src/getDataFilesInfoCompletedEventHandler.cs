// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getDataFilesInfoCompletedEventHandler(object sender, getDataFilesInfoCompletedEventArgs e);
}
