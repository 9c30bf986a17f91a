// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void ExportMapImageCompletedEventHandler(object sender, ExportMapImageCompletedEventArgs e);
}
