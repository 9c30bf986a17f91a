// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
using System;

namespace ESRI.ArcGIS.SearchCore
{
    public interface ISearchContext
    {
        SearchContextType ContextType
        {
            get;
            set;
        }
        object Application
        {
            get;
            set;
        }
        IntPtr ParentWindow
        {
            get;
            set;
        }
        string SearchFilter
        {
            get;
            set;
        }
        string BuildSearchFilter(SearchContextType contextType);
    }
}
