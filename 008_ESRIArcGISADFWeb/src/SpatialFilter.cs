using System;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Defines a geometry and a SQL query that can be used to search
    /// a <see cref="DataSource.DataSource"/>.
    /// </summary>
    [Serializable()]
    public class SpatialFilter : QueryFilter
    {
        /// <summary>
        /// Constructs a new instance of <see cref="SpatialFilter"/>.
        /// </summary>
        public SpatialFilter() { }

        #region Private Member Variables
        /// <summary>
        /// A null geometry means no spatial shape has been set; only the inherited attribute
        /// criteria apply until one is assigned.
        /// </summary>
        private Geometry.Geometry geometry = null;
        private string geometryField = String.Empty;
        /// <summary>
        /// Not initialized, so it starts at the enum's zero value.
        /// </summary>
        private SearchOrder searchOrder; 
        #endregion

        #region Public Properties

        /// <summary>
        /// The geometry <see cref="Geometry"/> to be used as the spatial filter.
        /// </summary>
        public Geometry.Geometry Geometry
        {
            get { return geometry; }
            set { geometry = value; }
        }

        /// <summary>
        /// The name of the field that contains the geometry.
        /// </summary>
        public string GeometryField
        {
            get { return geometryField; }
            set { geometryField = value; }
        }

        /// <summary>
        /// Specifies whether to search the spatial filter, or to search within the this instance for geometries that contain the spatial filter geometry.
        /// </summary>
        public SearchOrder SearchOrder
        {
            get { return searchOrder; }
            set { searchOrder = value; }
        } 
        #endregion
    }
}
