using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Esri.ArcGISRuntime.Geometry;


namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents a Shapefile dataset that can be accessed directly as a local data source.
    /// </summary>
    /// <remarks>
    /// A <see cref="ShapefileTable">ShapefileTable</see> can be accessed as a feature table
    /// using APIs such as <see cref="FeatureTable.QueryAsync(QueryFilter)">QueryAsync</see>.
    ///
    /// To open a shapefile dataset, use the <see cref="ShapefileTable.OpenAsync">OpenAsync</see>
    /// method with the path of a valid shapefile (.shp) file.
    /// </remarks>
    public sealed class ShapefileTable : FeatureTable
    {
        /// <summary>
        /// The shapefile source is opened synchronously here, so any failure to read the file
        /// surfaces from this constructor rather than from a later query.
        /// </summary>
        internal ShapefileTable(string filename)
        {
            this.SupportsQuery = true;

            RuntimeCoreNet.CoreFeatureSource src = RuntimeCoreNet.CoreFeatureSource.FromShapefile(filename);
            SetSource(src);
        }

        /// <summary>
        /// Opens the shapefile asynchronously.
        /// </summary>
        /// <param name="filename">The path of a valid shapefile (.shp) file</param>
        /// <returns>An awaitable Task.</returns>
        public static Task<ShapefileTable> OpenAsync(string filename)
        {
            // No asynchronous work is done. The table is built on the calling thread and handed
            // back as an already completed task.
            return Task.FromResult<ShapefileTable>(new ShapefileTable(filename));
        }

        /// <summary>
        /// Queries the local table.
        /// </summary>
        /// <param name="queryFilter">The <see cref="Esri.ArcGISRuntime.Data.QueryFilter">query filter</see></param>
        /// <returns>A task representing the asynchronous query.</returns>
        /// <remarks>
        /// Use the results of the task to access the <see cref="Feature">features</see>
        /// that match the query parameters.
        ///
        /// To query the local table using constraints or spatial relationships, use the
        /// <see cref="SpatialQueryFilter">SpatialQueryFilter</see> class.
        /// </remarks>
        public override Task<IEnumerable<Feature>> QueryAsync(QueryFilter queryFilter)
        {
            // Project the source-level filter to the feature table spatial reference
            if (queryFilter is SpatialQueryFilter)
            {
                // Only the search geometry is projected. A copy of the caller's filter with the
                // projected geometry is handed to the source below.
                Geometry.Geometry queryGeom = (queryFilter as SpatialQueryFilter).Geometry;
                // Projection is skipped when either spatial reference is unknown or the two
                // already match, so the geometry is used as given.
                if ((queryGeom != null) && (queryGeom.SpatialReference != null) &&
                    (this.SpatialReference != null)
                    && (!SpatialReference.AreEqual(this.SpatialReference, queryGeom.SpatialReference, true)))
                {
                    queryGeom = GeometryEngine.Project(queryGeom, this.SpatialReference);
                    queryFilter = new SpatialQueryFilter { WhereClause = queryFilter.WhereClause, MaximumRows = queryFilter.MaximumRows, SpatialRelationship = ((SpatialQueryFilter)queryFilter).SpatialRelationship, Geometry = queryGeom };
                }
                // A null geometry, whether passed in or returned by projection, yields an empty
                // result without querying the source.
                if (queryGeom == null)
                    return Task.FromResult<IEnumerable<Feature>>(Enumerable.Empty<Feature>());
            }

            // The source query and row wrapping run on a thread-pool thread so the caller is not
            // blocked while the file is read.
            return Task.Run<IEnumerable<Feature>>(() =>
            {
                var result = this.GetSourceInternal().Query(queryFilter.AsCoreFilter());
                return new ArcGISFeatureTable.RowEnumerator(result, this.Schema, null, this.SpatialReference);
            });
        }

        /// <summary>
        /// Returns a set of features that match specific object IDs.
        /// </summary>
        /// <param name="objectIds">Values used to query features</param>
        /// <returns>A task representing the asynchronous operation and containing a collection of features.</returns>
        public override Task<IEnumerable<Feature>> QueryAsync(IEnumerable<long> objectIds)
        {
            // Object ID lookups go through the shared local query path and do not use the spatial
            // projection done above.
            return this.QueryLocalAsync(objectIds);
        }
    }
}
