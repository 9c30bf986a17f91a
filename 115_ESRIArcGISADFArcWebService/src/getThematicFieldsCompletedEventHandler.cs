// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getThematicFieldsCompletedEventHandler(object sender, getThematicFieldsCompletedEventArgs e);
}
