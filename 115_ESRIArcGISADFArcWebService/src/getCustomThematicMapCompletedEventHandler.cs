// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getCustomThematicMapCompletedEventHandler(object sender, getCustomThematicMapCompletedEventArgs e);
}
