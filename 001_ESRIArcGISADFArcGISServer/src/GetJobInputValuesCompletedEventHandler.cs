// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobInputValuesCompletedEventHandler(object sender, GetJobInputValuesCompletedEventArgs e);
}
