// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
using System.Collections;

namespace ESRI.ArcGIS.SearchCore
{
    public interface ISearcher
    {
        string IndexFolder
        {
            get;
            set;
        }
        string IndexName
        {
            get;
            set;
        }
        string SearchOperator
        {
            get;
            set;
        }
        string OriginalSearchText
        {
            set;
        }
        string QueryText
        {
            get;
        }
        bool ExactSearch
        {
            get;
            set;
        }
        ISearchSpatialFilter SpatialFilter
        {
            get;
            set;
        }
        ArrayList SimpleSearch(string searchText);
        ArrayList SimpleSearch(string searchText, string sortField, bool reverse);
    }
}
