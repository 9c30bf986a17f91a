using System;
using ESRI.ArcGIS.ADF.Web.SpatialReference;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// Defines criteria for searching through a datasource.
    /// </summary>
    [Serializable()]
    public class QueryFilter
    {


        /// <summary>
        /// Constructs a new instance of <see cref="QueryFilter"/>.
        /// </summary>
        public QueryFilter() { }

        #region Private Member variables
        /// <summary>
        /// Zero means no limit, so every row is returned.
        /// </summary>
        private int maxRecords = 0;
        private SpatialReference.SpatialReference outputSpatialReference = null;
        /// <summary>
        /// An empty collection asks for all fields. A null assigned through the setter is kept as
        /// null and is not turned back into an empty collection.
        /// </summary>
        private StringCollection subFields = new StringCollection();
        /// <summary>
        /// An empty where clause adds no attribute condition to the search.
        /// </summary>
        private string whereClause = String.Empty;
        private bool returnADFGeometries = false;
        #endregion

        #region Public Properties
        /// <summary>
        /// Specifies the maximum number of records that should be returned
        /// in a query for the queried <see cref="DataSource.DataSource"/>. When set
        /// to 0 (the default) all rows in the <see cref="DataSource.DataSource"/> will
        /// be returned.
        /// </summary>
        public int MaxRecords
        {
            get { return maxRecords; }
            set { maxRecords = value; }
        }

        /// <summary>
        /// Specifies the spatial reference for the function result.
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference OutputSpatialReference
        {
            get { return outputSpatialReference; }
            set { outputSpatialReference = value; }
        }

        /// <summary>
        /// Specifies the set of fields that should be returned in the search.  If the array is empty,
        /// then all fields will be returned.
        /// </summary>
        public StringCollection SubFields
        {
            get { return subFields; }
            set { subFields = value; }
        }

        /// <summary>
        /// Specifies the where clause that should be used in the search.
        /// </summary>
        public String WhereClause
        {
            get { return whereClause; }
            set { whereClause = value; }
        }

        /// <summary>
        /// Determines if this function returns geometries as 
        /// ADF geometries (i.e., ESRI.ArcGIS.ADF.Web.Geometry.Geometry)
        /// or if it returns them as ArcGIS Engine (COM) geometries
        /// (i.e., IGeometry).
        /// </summary>
        public bool ReturnADFGeometries
        {
            get { return returnADFGeometries; }
            set { returnADFGeometries = value; }
        }
        #endregion



    }
}
