// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetResultMapServerNameCompletedEventHandler(object sender, GetResultMapServerNameCompletedEventArgs e);
}
