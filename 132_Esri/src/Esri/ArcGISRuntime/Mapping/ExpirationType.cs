namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// Whether expired content may still be accessed. Written from its callers; values as in CoreExpirationType.
    /// </summary>
    public enum ExpirationType
    {
        AllowExpiredAccess = 0,
        PreventExpiredAccess = 1,
    }
}
