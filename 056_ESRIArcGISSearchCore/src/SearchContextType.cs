// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    public enum SearchContextType
    {
        eSearchAll,
        eSearchDataMap,
        eSearchDataTool,
        eSearchMapTool,
        eSearchData,
        eSearchMap,
        eSearchTool,
        eSearchImage,
        // The name the desktop search window uses.
        FilterByAll = eSearchAll
    }
}
