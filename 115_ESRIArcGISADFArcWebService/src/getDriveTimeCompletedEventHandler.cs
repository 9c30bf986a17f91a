// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void getDriveTimeCompletedEventHandler(object sender, getDriveTimeCompletedEventArgs e);
}
