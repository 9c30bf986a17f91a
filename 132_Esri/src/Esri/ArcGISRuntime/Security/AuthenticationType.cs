namespace Esri.ArcGISRuntime.Security
{
    /// <summary>
    /// Written from its callers: only the members they use; values in the order written here.
    /// </summary>
    public enum AuthenticationType
    {
        APIKey = 0,
        ArcGISToken = 1,
        Certificate = 2,
        NetworkCredential = 3,
        Proxy = 4,
        Token = 5
    }
}
