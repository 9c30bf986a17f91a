// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getAvailableDataFileAttributesCompletedEventHandler(object sender, getAvailableDataFileAttributesCompletedEventArgs e);
}
