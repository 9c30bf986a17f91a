// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcGISServer
{
    public delegate void GetJobMessagesCompletedEventHandler(object sender, GetJobMessagesCompletedEventArgs e);
}
