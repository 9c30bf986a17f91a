namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// Who can see a portal item, group or user: Unknown is -1; the values are those of the native core's access levels.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (PortalAccessJsonConverter), which maps the wire codes.</remarks>
    public enum PortalAccess
    {
        Unknown = -1,

        Organization = 0,

        Private = 1,

        Public = 2,

        Shared = 3,
    }
}
