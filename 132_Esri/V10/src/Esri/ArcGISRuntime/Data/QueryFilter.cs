using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The criteria of a feature table query: a where clause.
    /// </summary>
    /// <remarks>Written from its callers (FeatureTable, ShapefileTable, the service feature table).</remarks>
    public class QueryFilter
    {
        /// <summary>
        /// Gets or sets the where clause the features must meet.
        /// </summary>
        public string WhereClause { get; set; }

        /// <summary>
        /// Gets or sets the largest number of features to return (0: no limit).
        /// </summary>
        public long MaximumRows { get; set; }

        /// <summary>
        /// The filter in the form the local store queries with (every field).
        /// </summary>
        internal virtual CoreQueryFilter AsCoreFilter()
        {
            return new CoreQueryFilter(WhereClause, "*", MaximumRows, null);
        }
    }
}
