using ESRI.ArcGISExplorer.Geometry;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// Represents values used to filter search results by spatial location.
    /// </summary>
    public class SearchSpatialFilter : ISearchSpatialFilter
    {
        //*******************************************************************
        //* Variables
        //*******************************************************************
        /// <summary>
        /// Represents the geographic area, in the units of the search map, used to narrow the search.
        /// </summary>
        private Envelope _envelope = null;
        /// <summary>
        /// Represents the spatial relationship used to filter out searchable records.
        /// </summary>
        private SearchSpatialRelation _spatialRelation = SearchSpatialRelation.esriSearchSpatialContains;
        /// <summary>
        /// Represents the min scale at which to begin showing results.
        /// </summary>
        private double _minScale = double.MinValue;
        /// <summary>
        /// Represents the max scale at which to end showing results.
        /// </summary>
        private double _maxScale = double.MinValue;
        /// <summary>
        /// Flag to indicate whether to use the map's scale for searching.
        /// </summary>
        private bool _useScale = false;

        //*******************************************************************
        //* Properties
        //*******************************************************************
        /// <summary>
        /// Represents the geographic area, in the units of the search map, used to narrow the search.
        /// </summary>
        Envelope ISearchSpatialFilter.Envelope { get { return _envelope; } set { _envelope = value; } }
        /// <summary>
        /// Represents the spatial relationship used to filter out searchable records.
        /// </summary>
        SearchSpatialRelation ISearchSpatialFilter.SpatialRelation { get { return _spatialRelation; } set { _spatialRelation = value; } }
        /// <summary>
        /// Represents the min scale at which to begin showing results.
        /// </summary>
        double ISearchSpatialFilter.MinScale { get { return _minScale; } set { _minScale = value; } }
        /// <summary>
        /// Represents the max scale at which to end showing results.
        /// </summary>
        double ISearchSpatialFilter.MaxScale { get { return _maxScale; } set { _maxScale = value; } }
        /// <summary>
        /// Flag to indicate whether to use the map's scale for searching.
        /// </summary>
        bool ISearchSpatialFilter.UseScale { get { return _useScale; } set { _useScale = value; } }
    }
}
