/*
 * Holds a spatial search filter: an envelope, a spatial relation and a scale range whose use is
 * switched by UseScale. Every member is an explicit ISearchSpatialFilter implementation, so the
 * values can be read or set only through an interface reference.
 */
using ESRI.ArcGIS.Geometry;
namespace ESRI.ArcGIS.SearchCore
{
    public class SearchSpatialFilter : ISearchSpatialFilter
    {
        #region class member

        /// <summary>
        /// Null until assigned through the interface.
        /// </summary>
        private IEnvelope _envelope;
        private SearchSpatialRelation _spatialRelation;
        private bool _useScale;
        /// <summary>
        /// Both scale bounds start at double.MinValue rather than zero, so an unset bound can be
        /// told apart from a real scale.
        /// </summary>
        private double _minScale = double.MinValue;
        private double _maxScale = double.MinValue;

        #endregion

        #region Constructor, distructor, and class properties

        public SearchSpatialFilter() { }

        IEnvelope ISearchSpatialFilter.Envelope
        {
            get
            {
                return _envelope;
            }
            set
            {
                _envelope = value;
            }
        }

        SearchSpatialRelation ISearchSpatialFilter.SpatialRelation
        {
            get
            {
                return _spatialRelation;
            }
            set
            {
                _spatialRelation = value;
            }
        }

        double ISearchSpatialFilter.MinScale
        {
            get
            {
                return _minScale;
            }
            set
            {
                _minScale = value;
            }
        }

        double ISearchSpatialFilter.MaxScale
        {
            get
            {
                return _maxScale;
            }
            set
            {
                _maxScale = value;
            }
        }

        /// <summary>
        /// The flag starts false and is stored separately from the bounds, which keep their values
        /// whatever it is set to.
        /// </summary>
        bool ISearchSpatialFilter.UseScale
        {
            get
            {
                return _useScale;
            }
            set
            {
                _useScale = value;
            }
        }

        #endregion
    }
}
