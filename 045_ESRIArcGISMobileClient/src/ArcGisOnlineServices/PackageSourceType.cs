namespace ESRI.ArcGIS.Mobile.Client.ArcGisOnlineServices
{
    /// <summary>
    /// Kind of server projects are downloaded from.
    /// </summary>
    public enum PackageSourceType
    {
        ArcGISServer,
        ArcGISOnline,
        ArcGISOnlinePortal
    }
}
