using System.Linq;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// Specifies a filter for feature types.
    /// </summary>
    public enum FeatureTypeFilter
    {
        /// <summary>
        /// All queryable feature types.
        /// </summary>
        Queryable,
        /// <summary>
        /// All collectable feature types.
        /// </summary>
        Collectable,
        /// <summary>
        /// All non-system feature types.
        /// </summary>
        All
    }
}
