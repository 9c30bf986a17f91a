// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SearchCore
{
    public interface ILocalSearcher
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
        string QueryText
        {
            get;
        }
        string SearchText
        {
            get;
        }
        string OriginalSearchText
        {
            get;
            set;
        }
        string SearchOperator
        {
            get;
            set;
        }
        string SortField
        {
            get;
            set;
        }
        IEnvelope SortExtent
        {
            get;
            set;
        }
        bool SortReverse
        {
            get;
            set;
        }
        ISearchSpatialFilter SpatialFilter
        {
            get;
            set;
        }
        ISearchSynomyms Synonyms
        {
            get;
            set;
        }
        bool OpenIndex();
        bool CloseIndex();
    }
}
