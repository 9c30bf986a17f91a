namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>
    /// The order of the results of a portal query.
    /// </summary>
    /// <remarks>Written from its callers and its JSON converter (PortalQuerySortOrderJsonConverter), which maps the wire codes.</remarks>
    public enum PortalQuerySortOrder
    {
        Ascending = 0,

        Descending = 1,
    }
}
