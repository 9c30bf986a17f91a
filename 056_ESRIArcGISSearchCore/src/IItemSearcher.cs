// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
using System.Collections;
using System.Collections.Generic;

namespace ESRI.ArcGIS.SearchCore
{
    public interface IItemSearcher
    {
        int ResultCount
        {
            get;
        }
        ISearchSpatialFilter SpatialFilter
        {
            get;
            set;
        }
        bool Search(string searchText);
        List<int> QueryResultIDs(int spliceStartIndex, int nItems);
        List<Dictionary<string, object>> QueryResults(List<int> documentIDs, List<string> fieldNames);
        ArrayList QueryCatalogItems(List<int> documentIDs);
        Dictionary<string, int> QueryResultGroups(string groupByFieldName);
    }
}
