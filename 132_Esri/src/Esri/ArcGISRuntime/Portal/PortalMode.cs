namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Whether a portal hosts one organization or many.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (PortalModeJsonConverter), which maps the wire codes.</remarks>
    public enum PortalMode
    {
        SingleTenant = 0,

        MultiTenant = 1,
    }
}
