// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.SearchCore
{
    public interface ISearchSpatialFilter
    {
        IEnvelope Envelope
        {
            get;
            set;
        }
        SearchSpatialRelation SpatialRelation
        {
            get;
            set;
        }
        double MinScale
        {
            get;
            set;
        }
        double MaxScale
        {
            get;
            set;
        }
        bool UseScale
        {
            get;
            set;
        }
    }
}
