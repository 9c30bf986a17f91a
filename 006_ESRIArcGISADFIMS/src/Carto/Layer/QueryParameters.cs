using System;
using ESRI.ArcGIS.ADF.IMS.SpatialReference;

namespace ESRI.ArcGIS.ADF.IMS.Carto.Layer
{	
	/// <summary>
	/// Represents the parameters used for querying a map layer. Used in <see cref="FeatureLayer.Query(QueryParameters)"/>
    /// </summary>
	[Serializable()]
	public class QueryParameters
	{
        private Filter queryFilter;       
        private SelectionBuffer selectionBuffer;		
        private SpatialReference.SpatialReference outputSpatialReference;
        private bool returnGeometries = false;
		private bool returnEnvelopes = false;
		private bool returnGlobalEnvelope = false;
		private bool escapeResults = false;
        /// <summary>
        /// Defaults to 50 features per response unless a constructor or the setter changes it.
        /// </summary>
        private int featureLimit = 50;
		/// <summary>
		/// Constructor
		/// </summary>
		public QueryParameters()
		{
		}
        /// <summary>
        /// Constructor
        /// </summary>        
        public QueryParameters(Filter queryFilter) 
        {
            // The filter is held by reference; later changes to it affect this query.
            this.queryFilter = queryFilter;			
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="queryFilter"></param>
        /// <param name="selectionBuffer"></param>
        public QueryParameters(Filter queryFilter, SelectionBuffer selectionBuffer)
        {
            this.queryFilter = queryFilter;			
            this.selectionBuffer = selectionBuffer;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="queryFilter"></param>
        /// <param name="featureLimit">The maximum number of features that will be returned from the query operation. Use this property carefully to improve performance. For example, set this property to  1 if you expect to find a single value, ffor example using GetFeatureByID</param>
        public QueryParameters(Filter queryFilter,int featureLimit)
        {
            this.queryFilter = queryFilter;			
            // Constructors skip the validation in the FeatureLimit setter, so a negative limit can
            // get in this way.
            this.featureLimit = featureLimit;
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="queryFilter"></param>
        /// <param name="selectionBuffer"></param>
        /// <param name="featureLimit">The maximum number of features that will be returned from the query operation. Use this property carefully to improve performance. For example, set this property to  1 if you expect to find a single value, ffor example using GetFeatureByID</param>
        public QueryParameters(Filter queryFilter, SelectionBuffer selectionBuffer,int featureLimit)
        {
			this.queryFilter = queryFilter;			
            this.selectionBuffer = selectionBuffer;
            // As with the other constructor, the limit is stored without the range check.
            this.featureLimit = featureLimit;
        }
        /// <summary>Determines the number of feature records to return in a single Web service response.
        ///  This value cannot exceed the maximum number of features specified for the layer in its corresponding map resource in the configuration file. 
        /// </summary>       		
        public int FeatureLimit
        {
            get { return featureLimit; }
            // Rejects values below 0; 1 suits lookups that expect a single feature.
            set { RangeValidator.Validate(0, value); featureLimit = value; }
        }
		/// <summary>
		/// Determines whether to return feature envelopes that satisfy the query. 
		/// </summary>
		public bool ReturnEnvelopes
		{
			get {return returnEnvelopes;}
			set {returnEnvelopes = value;}
		}
		/// <summary>
		/// Determines whether to return the geometries of features that satisfy the query.
		/// </summary>
		public bool ReturnGeometries
		{
			get{return returnGeometries ;}
			set{returnGeometries = value;}
		}
		/// <summary>
		/// Determines the output spatial reference for the geometries of features that satisfy the query. 
		/// However, the value of the returnEnvelopes property determines whether the response includes both geometries
		/// and envelopes.
		/// If it were set to false, only geometries would be returned. 
		/// If it was set to true, the response would contain both geometries and envelopes for all features that satisfy the query. 
		/// Envelopes are returned in the same spatial reference as the geometries.
		/// </summary>
		public ESRI.ArcGIS.ADF.IMS.SpatialReference.SpatialReference OutputSpatialReference
		{
			get{return outputSpatialReference;}
			set{outputSpatialReference = value;}
		}	
        /// <summary>
        /// Indicates the optional new selection that will be used when performing the query operation. If not set, the rou
        /// results of the query will be returned as the new selection
        /// </summary>
        public SelectionBuffer SelectionBuffer
        {
            get{return selectionBuffer;}
            set{selectionBuffer = value;}
        }
        /// <summary>
        /// The criteria by which a dataset is qualified for inclusion in the query
        /// </summary>
        public Filter QueryFilter
        {
            get{return queryFilter;}
            set{queryFilter = value;}
        }

        /// <summary>
        /// Indicates whether the query operation should return the global envelope of the features returned by the operations. If it is not defined, 
		/// the query operation will only return the global envelope in the instances in which the featureLimit or featureCutOffPercentage properties
        /// for the service were exceeded. To always force the query operation to return the global envelope, you can set this property to true, which 
		/// will make query operation return the global envelope for the resulting features.
        /// </summary>     
        public bool ReturnGlobalEnvelope
        {
            get{return returnGlobalEnvelope;}
            set{returnGlobalEnvelope = value;}
        }

        /// <summary>
        /// Indicates whether or not to escape all the known non-ASCII characters (such as double-byte characters, and non-printable characters) in the response string.
        /// </summary>      
        public bool EscapeResults
        {
            get { return escapeResults; }
            set { escapeResults = value; }
        }
	}
}
