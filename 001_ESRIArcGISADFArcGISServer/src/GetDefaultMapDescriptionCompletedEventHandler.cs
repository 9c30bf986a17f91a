// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetDefaultMapDescriptionCompletedEventHandler(object sender, GetDefaultMapDescriptionCompletedEventArgs e);
}
