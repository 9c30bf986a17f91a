// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    public enum SearchSpatialRelation
    {
        esriSearchSpatialContains,
        esriSearchSpatialIntersects,
        esriSearchSpatialDisjoint,
        esriSearchSpatialWithin,
        esriSearchSpatialEqual,
        // The names the desktop search window uses.
        Overlapping = esriSearchSpatialIntersects,
        Contains = esriSearchSpatialContains,
        EsriSpatialRelNear,
        EsriSpatialRelWithin = esriSearchSpatialWithin
    }
}
