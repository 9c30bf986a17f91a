namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The role of a user in their organization.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (PortalUserRoleJsonConverter), which maps the wire codes.</remarks>
    public enum PortalUserRole
    {
        Unknown = -1,

        User = 0,

        Publisher = 1,

        Admin = 2,
    }
}
