namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The field a group's content is sorted on.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (PortalGroupSortFieldJsonConverter), which maps the wire codes.</remarks>
    public enum PortalGroupSortField
    {
        Unknown = -1,

        Title = 0,

        Owner = 1,

        AverageRating = 2,

        ViewCount = 3,

        Created = 4,

        Modified = 5,
    }
}
