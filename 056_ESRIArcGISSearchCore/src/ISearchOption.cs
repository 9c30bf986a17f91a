// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    public interface ISearchOption
    {
        string SearchUrl
        {
            get;
            set;
        }
        string SearchText
        {
            get;
            set;
        }
        string SearchFields
        {
            get;
            set;
        }
        string ResultFields
        {
            get;
            set;
        }
        SearchResultType ResultType
        {
            get;
            set;
        }
        int MaxItems
        {
            get;
            set;
        }
        int StartPage
        {
            get;
            set;
        }
        int ItemsPerPage
        {
            get;
            set;
        }
        string SortField
        {
            get;
            set;
        }
        string XsltFile
        {
            get;
            set;
        }
    }
}
