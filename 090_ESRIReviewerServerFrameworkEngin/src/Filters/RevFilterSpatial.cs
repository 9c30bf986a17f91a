using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ReviewerServer.Framework.Engine.Filters
{
    #region RevFilterSpatial

    /// <remarks><para><c>RevFilterSpatial</c> handles spatial filters.  To use this filter,
    /// declare a <c>RevFilterSpatial</c> and pass the class into a convenience
    /// method on <c>IBrowserServiceModule</c> (e.g. QuerySpatialReviewerResults).</para>
    /// </remarks>
    /// 
    /// <example><para>The following example demonstrates how to filter on a spatial filter.
    /// IBrowserServiceModule is obtained by calling GetServiceModule on the service container.</para>
    /// <list type="bullet">
    /// <item><description>RevFilterSpatial filterSpatial = new RevFilterSpatial();</description></item>
    /// <item><description>IEnvelope myEnv = new Envelope() {XMin = 1181048, YMin = 186282, XMax = 1183372, YMax = 187650 };</description></item>
    /// <item><description>filterSpatial.SetFilter(myEnv);</description></item>
    /// <item><description>IList&lt;IReviewerResult2&gt; reviewerErrors2 = browserServiceModule.QuerySpatialReviewerResults(filterSpatial, 100, 1, "SHAPE", false);</description></item>
    /// </list>
    /// </example>
    public class RevFilterSpatial : IRevFilterSpatial
    {
        public RevFilterSpatial()
        { }

        public RevFilterSpatial(IGeometry geometry)
            : this()
        {
            ((IRevFilterSpatial) this).Geometry = geometry;
            // _whereClause is readonly and never given a value, so both GetWhereClause and the
            // spatial filter always receive null.
            _whereClause = null;
        }

        ~RevFilterSpatial()
        {}

        public virtual void Dispose()
        {}

        /// <remarks>
        ///<para>Geometry can be a polygon, point, polyline, etc.</para>
        /// </remarks>
        IGeometry IRevFilterSpatial.Geometry { get; set; }

        void IRevFilterSpatial.SetFilter(IGeometry geometry)
        {
            ((IRevFilterSpatial)this).Geometry = geometry;
        }

        string IRevFilter.TableName
        {
            get;
            set;
        }

        public string GetWhereClause(esriConnectionDBMS connectionDBMS)
        {
            return (_whereClause);
        }

        /// <summary>
        /// The query geometry is matched against the feature class's own shape field, so the filter
        /// works whatever that field is called.
        /// </summary>
        ISpatialFilter IRevFilterSpatial.GetSpatialFilter(IFeatureClass featureClass)
        {
            ISpatialFilter spatialFilter = new SpatialFilter();
            spatialFilter.Geometry = ((IRevFilterSpatial)this).Geometry;
            spatialFilter.GeometryField = featureClass.ShapeFieldName;
            spatialFilter.WhereClause = _whereClause;
            // Intersects selects any feature that touches or overlaps the geometry, not only those
            // lying entirely within it.
            spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
            return spatialFilter;
        }

        private readonly string _whereClause;
    }

    #endregion
}
