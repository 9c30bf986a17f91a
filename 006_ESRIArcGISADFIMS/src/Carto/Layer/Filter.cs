using System;

using ESRI.ArcGIS.ADF.IMS.Geometry;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{
    /// <summary>
	/// Defines a layer filter to constrain the feature records returned by a layer.
	/// Contains properties that determine the geometry query, the where clause, and the rendering
	/// settings for the layer.
	/// </summary>
    [Serializable]
    public class Filter : System.ICloneable
	{
		/// <summary>
		/// This is set internally; while it is null the Geometry setter does not compare spatial
		/// references.
		/// </summary>
		private FeatureLayer featureLayer = null;
		SearchOrder searchOrder;
		private string whereExpression;
		private ESRI.ArcGIS.ADF.IMS.Geometry.Geometry geometry;
        private SpatialRelation spatialRelation;
		private double tolerance;
        /// <summary>
        /// Tolerance units default to miles when they are not set.
        /// </summary>
        private BufferUnits toleranceUnits = BufferUnits.Miles;
		private StringCollection subFields = new StringCollection(); // Fields to use in retrieved attribute collection
        private StringCollection joinTables = new StringCollection(); // tables to join
        private string joinExpression = string.Empty;

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Filter()
		{
		}
		
		/// <summary>
		/// Constructor that takes a where expression.
		/// </summary>
		/// <param name="whereExpression">A where clause that restricts the set of features
		/// retrieved or examined by operations that use this filter.</param>
		public Filter(string whereExpression)
		{
			this.whereExpression = whereExpression;
		}

		/// <summary>
		/// Constructor that takes a geometry.
		/// </summary>
		/// <param name="geometry">A geometry that restricts the set of features to consider
		/// by operations that use this filter.</param>
		public Filter(ESRI.ArcGIS.ADF.IMS.Geometry.Geometry geometry)
		{
			this.geometry = geometry;
		}

		/// <summary>
		/// Internal property.
		/// </summary>
		internal FeatureLayer FeatureLayer
		{
			get{return featureLayer;}
			set { featureLayer = value;}			
		}

		/// <summary>
		/// Gets or sets the order used to search for features.
		/// </summary>
		public SearchOrder SearchOrder
		{
			get { return searchOrder; }
			set { searchOrder = value; }
		}

		/// <summary>
		/// Gets or sets an SQL-like expression that determines the attributes of the features
		/// that should be retrieved.
		/// </summary>
		public string WhereExpression
		{
			get {return whereExpression;}
			set { whereExpression = value;}
		}

		/// <summary>
		/// Gets or sets the filter's geometry. This geometry must have the same SpatialReference as the map's extent.
		/// When you assign the Filter a geometry that has a SpatialReference different from the Map's SpatialReference, 
		/// you will have to use the SpatialTransformer to transform the geometry.
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.Geometry.Geometry Geometry
		{
			get {return geometry;}
			set 
			{
				// The check runs only when the layer, its map extent and both spatial references
				// are present. If any of them is null the geometry is accepted as given.
				if (featureLayer != null)
				{
					if (featureLayer.MapView.Extent != null)
					{
						if (featureLayer.MapView.Extent.SpatialReference != null)
						{
							// A null value is always accepted, which clears the geometry.
							if (value != null && value.SpatialReference != null && !value.SpatialReference.Compare(featureLayer.MapView.Extent.SpatialReference))
							{
								string msg = "When assigning a filter a geometry, the geometry must have the same SpatialReference as the Map's extent.";
								throw new System.Exception(msg);
							}
						}
					}
				}
				geometry = value;
			}
		}

		/// <summary>
		/// Gets and sets the spatial relation to use.
		/// </summary>
		public SpatialRelation SpatialRelation
		{
			get { return spatialRelation;}
			set { spatialRelation = value; }
		}

        /// <summary>
        /// Gets or sets the subset of fields to use in creating an attribute query
        /// </summary>
        public StringCollection SubFields
        {
            get { return subFields; }
            set { subFields = value; }
        }

		/// <summary>
		/// Gets or sets the spatial filtering tolerance.
		/// </summary>
		public double Tolerance
		{
            get { return tolerance; }
			set { tolerance = value; }
		}

        /// <summary>
        /// Gets or sets the tolerance units
        /// </summary>
        public BufferUnits ToleranceUnits
        {
            get { return toleranceUnits; }
            set { toleranceUnits = value; }
        }

        /// <summary>
        /// Gets or sets the tables to add to the from clause of a SQL where clause.
        /// The expression must also be present to ensure the correct join relationship
        /// takes place.
        /// </summary>
        public StringCollection JoinTables
        {
            get { return joinTables; }
            set { joinTables = value; }
        }

        /// <summary>
        /// Gets or sets the join (where) expression to use for joining the join tables.  This string
        /// cannot have the keyword 'where' in it.
        /// </summary>
        public string JoinExpression
        {
            get { return joinExpression; }
            set { joinExpression = value; }
        }

        /// <summary>
        /// Representation of a deep-copy for the filter.
        /// </summary>
        /// <returns>A deep-copy of this filter.</returns>
        public object Clone()
        {
            // MemberwiseClone shares references, so the geometry and both string collections are
            // cloned separately below.
            Filter clone = this.MemberwiseClone() as Filter;
            if (this.geometry != null) 
                clone.Geometry = this.geometry.Clone() as ESRI.ArcGIS.ADF.IMS.Geometry.Geometry;

            if (this.SubFields != null)
                clone.SubFields = this.SubFields.Clone() as StringCollection;

            if (this.JoinTables != null)
                clone.joinTables = this.joinTables.Clone() as StringCollection;

            return clone;
        }
	}
}
