// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetMobileMapInfoCompletedEventHandler(object sender, GetMobileMapInfoCompletedEventArgs e);
}
