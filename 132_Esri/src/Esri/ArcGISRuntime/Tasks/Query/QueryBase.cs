using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines properties used to deterimine the behavior of the query. Provides the ability to filter records using SQL 
    /// and/or filter records by a geographic location. Additionally, controls which fields are included in the records as well as the 
    /// spatial reference of the output geometry. Also provides control over what information will be returned, such as features
    /// or object ids.
    /// </summary>
    public abstract class QueryBase
    {
        #region Protected methods

        /// <summary>
        /// Constructor for subclasses to use
        /// </summary>
        /// <param name="objectIDs"></param>
        internal QueryBase(IEnumerable<long> objectIDs = null)
        {
            // Set values
            if (objectIDs != null && objectIDs.Any())
                ObjectIDs = new List<long>(objectIDs);
            else
                ObjectIDs = new List<long>();

            // Geometry is returned by default; NaN and -1 are sentinels meaning "not set", so
            // those parameters are left out.
            ReturnGeometry = true;
            OutFields = new OutFields();
            MaxAllowableOffset = double.NaN;
            GeometryPrecision = -1;
        }

        #endregion

        #region Properties
        
        /// <summary>
        /// The object ids to query.
        /// </summary>
        public IList<long> ObjectIDs { get; set; }

        /// <summary>
        /// The collection of field names to include with each resulting feature (i.e. fully qualified attribute names)
        /// </summary>
        public OutFields OutFields { get; set; }

        /// <summary>
        /// True (default) if the query results should include the geometry of each resulting feature. Otherwise, false.
        /// </summary>
        public bool ReturnGeometry { get; set; }

        /// <summary>
        /// Indicates the maximum allowable offset to use when generating simplified geometry. Non-zero, positive value expected. Optional.
        /// </summary>       
        public double MaxAllowableOffset { get; set; }

        /// <summary>
        /// Normally, geometry includes a decimal number to help define angle and distance.
        /// This property provides control of the complexity of that angle and distance. Can be used with <see cref="MaxAllowableOffset"/>, when both are included, this decimal number will be used rather than the geometryPrecision used with the maxAllowableOffset. Ignored when used with <see cref="OutSpatialReference"/>.
        /// </summary>
        public int GeometryPrecision { get; set; }

        /// <summary>
        /// The spatial reference with which to return the resulting feature's geometry. Optional.
        /// </summary>
        public SpatialReference OutSpatialReference { get; set; }

        /// <summary>
        /// Include Z coordinates in the geometry of each feature of the resultant FeatureSet.
        /// </summary>
        public bool ReturnZ { get; set; }

        /// <summary>
        /// Include M coordinates in the geometry of each feature of the resultant FeatureSet.
        /// </summary>
        public bool ReturnM { get; set; }

        /// <summary>
        /// Only applies to map services and only when used against versioned data as well as ObjectIDs property is populated. 
        /// <remarks>When set, allows query to return shapes from an alternate database version.
        /// For example, when querying an Enterprise Geodatabase; use this property to 
        /// return geometries from a differently named version than the one the client is currently 
        /// connected with.</remarks>
        /// </summary>
        public string GeodatabaseVersion { get; set; }
        
        #endregion //properties

        #region Internal methods
        /// <summary>
        /// Gets the names and values of the query parameters as an IDictionary
        /// </summary>
        /// <returns></returns>
        internal virtual IDictionary<string, string> GetParameters()
        {
            var getParameters = new Dictionary<string, string>();

            // Ids are sent only when present, as a comma list such as "1,2,3".
            if (ObjectIDs != null && ObjectIDs.Count > 0)
                 getParameters.Add("objectIds", string.Join(",", ObjectIDs));

            // outFields is always sent, even when empty or null, so the key is present in every
            // request.
            getParameters.Add("outFields", OutFields != null ? OutFields.ToString() : string.Empty);

            // NaN is the unset marker; invariant culture keeps "0.5" from becoming "0,5" in other
            // locales.
            if (!double.IsNaN(MaxAllowableOffset))
                getParameters.Add("maxAllowableOffset", MaxAllowableOffset.ToString(CultureInfo.InvariantCulture));

            // Negative values, including the default -1, leave geometryPrecision out.
            if(GeometryPrecision >= 0)
                getParameters.Add("geometryPrecision", GeometryPrecision.ToString(CultureInfo.InvariantCulture));

            // A positive well-known id is sent as a number; otherwise the whole spatial reference
            // is sent as JSON.
            if (OutSpatialReference != null)
                getParameters.Add("outSR", OutSpatialReference.Wkid > 0 ?
                                               OutSpatialReference.Wkid.ToString(CultureInfo.InvariantCulture) :
                                               OutSpatialReference.ToJson());
            if (ReturnZ)
                getParameters.Add("returnZ", "true");

            if (ReturnM)
                getParameters.Add("returnM", "true");

            if (!string.IsNullOrEmpty(GeodatabaseVersion))
                getParameters.Add("gdbVersion", GeodatabaseVersion);
            
            return getParameters;
        }
        #endregion
    }
}
