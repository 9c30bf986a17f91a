// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getESRIThematicMapCompletedEventHandler(object sender, getESRIThematicMapCompletedEventArgs e);
}
