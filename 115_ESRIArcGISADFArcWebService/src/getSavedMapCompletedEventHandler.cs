// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getSavedMapCompletedEventHandler(object sender, getSavedMapCompletedEventArgs e);
}
