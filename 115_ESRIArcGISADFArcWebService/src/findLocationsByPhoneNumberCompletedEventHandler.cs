// Written from its callers.
namespace ESRI.ArcGIS.ADF.ArcWebService
{
    public delegate void findLocationsByPhoneNumberCompletedEventHandler(object sender, findLocationsByPhoneNumberCompletedEventArgs e);
}
