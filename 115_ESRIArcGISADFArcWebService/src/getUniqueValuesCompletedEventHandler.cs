// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getUniqueValuesCompletedEventHandler(object sender, getUniqueValuesCompletedEventArgs e);
}
