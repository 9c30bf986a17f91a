// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    public enum SearchSynonymsSource
    {
        Undefined = -1,
        WordNet = 0,
        WebService = 1,
        UserDefined = 2,
        WordNetUserDefined = 3,
        WebServiceUserDefined = 4
    }
}
