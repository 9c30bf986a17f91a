// Written from its callers: the part's declarations of its search interfaces are missing; shaped like the
// explorer search core's own ICatalog.cs declarations.
namespace ESRI.ArcGIS.SearchCore
{
    /// <summary>
    /// Every member is a read-write string, including Date, Extent and the scale bounds, so each
    /// implementer supplies both accessors and each caller parses these values itself.
    /// </summary>
    public interface ICatalogItem
    {
        string Guid
        {
            get;
            set;
        }
        string Name
        {
            get;
            set;
        }
        string Description
        {
            get;
            set;
        }
        string Snippet
        {
            get;
            set;
        }
        string AccessInformation
        {
            get;
            set;
        }
        string CatalogPath
        {
            get;
            set;
        }
        string Tags
        {
            get;
            set;
        }
        string Type
        {
            get;
            set;
        }
        string TypeInfo
        {
            get;
            set;
        }
        string TypeKeywords
        {
            get;
            set;
        }
        string Date
        {
            get;
            set;
        }
        string SpatialReference
        {
            get;
            set;
        }
        /// <summary>
        /// Extent, like MinScale and MaxScale below, is stored as text rather than as a geometry or
        /// a number, so any spatial or scale use must convert it first.
        /// </summary>
        string Extent
        {
            get;
            set;
        }
        string Thumbnail
        {
            get;
            set;
        }
        string MinScale
        {
            get;
            set;
        }
        string MaxScale
        {
            get;
            set;
        }
    }
}
