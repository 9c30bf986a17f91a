using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Properties;
using System.Text;
using System.IO;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Defines properties used to deterimine the behavior of the query. Provides the ability to filter records using SQL 
    /// and/or filter records by a geographic location. Additionally, controls which fields are included in the records as well as the 
    /// spatial reference of the output geometry
    /// </summary>
    public sealed class Query : QueryBase
    {
        #region private fields
        /// <summary>
        /// Operators are matched against upper-cased text; IN, IS and LIKE are padded with spaces
        /// so words such as "INDIANA" do not count as SQL.
        /// </summary>
        private static readonly string[] Operators = new[] { "<", "=", ">", " IN ", " IS ", " LIKE " };
        #endregion //private fields



        #region Constructor


        /// <summary>
        /// Creates a new <see cref="Query"/> using a text query. Given text can equate to a <see cref="Where"/> query or a 
        /// <see cref="Text"/> query. Where queries are constructed using SQL. Text queries are constructed with a set of 
        /// characters and phrases. Given text is tested for SQL operators [ '&lt;', '=', '&gt;', ' IN ', ' IS ', ' LIKE ' ]. If operators are found, 
        /// then given text parameter is treated as a where query. Otherwise the given text parameter is considered a text query.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">textOrWhere is null</exception>
        /// <param name="textOrWhere">Text or where query used to construct query</param>
        public Query(string textOrWhere) : base(null)
        {
            // Validate
            if (string.IsNullOrEmpty(textOrWhere))
                throw new ArgumentNullException("textOrWhere",
                                                Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            // Test the text for a possible where
            bool isTextQuery = true;
            foreach (var oper in Operators)
            {
                // Any single operator makes the input a where clause, so text such as "a=b" is
                // never sent as a text search.
                if (textOrWhere.ToUpperInvariant().Contains(oper))
                {
                    isTextQuery = false;
                    break;
                }
            }

            // Set Text or where
            if (isTextQuery)
                Text = textOrWhere;
            else
                Where = textOrWhere;


            // Construct lists
            InitializeLists();
        }

        /// <summary>
        /// Creates a new <see cref="Query"/> using a <see cref="Geometry"/>. Queries according to the given geometry.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">geometry is null</exception>
        /// <param name="geometry">Geometry used to construct query.</param>
        /// <param name="spatialRelationship">How the given geometry should relate to the data.</param>
        public Query(Geometry.Geometry geometry,
                    SpatialRelationship spatialRelationship = SpatialRelationship.Intersects)
            : base(null)
        {
            // Validate
            if (geometry == null)
                throw new ArgumentNullException("geometry",
                                                Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            // Set values
            Geometry = geometry;
            // The spatial relationship is sent with every query, including ones built without a
            // geometry.
            SpatialRelationship = spatialRelationship;

            // Construct lists
            InitializeLists();
        }

        /// <summary>
        /// Creates a new <see cref="Query"/> using a collection <see href="http://en.wikipedia.org/wiki/Object_identifier">object ids</see>. 
        /// Queries according to the given objectIDs.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">objectIDs Collection is null or empty</exception>
        /// <param name="objectIDs">Collection of object ids.</param>
        public Query(IEnumerable<long> objectIDs)
            : base(objectIDs)
        {
            // Validate
            if (objectIDs == null || !objectIDs.Any())
                throw new ArgumentNullException("objectIDs",
                                                Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            // Construct lists
            InitializeLists();
        }

        /// <summary>
        /// Creates a new <see cref="Query"/> using a <see cref="TimeExtent"/>. Queries according to the given time extent.
        /// </summary>
        /// <exception cref="System.ArgumentNullException">timeExtent is null</exception>
        /// <param name="timeExtent">Time extent used to construct query. To only query at a single time instant, set the Start value equal to the End value.</param>
        public Query(TimeExtent timeExtent)
            : base(null)
        {
            // Validate
            if (timeExtent == null)
                throw new ArgumentNullException("timeExtent",
                                                Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            // Set values
            TimeExtent = timeExtent;

            // Construct lists
            InitializeLists();
        }

        #endregion //constructor
        

        #region private methods
        /// <summary>
        /// Every constructor calls this so OrderByFields and OutStatistics are never null after
        /// construction.
        /// </summary>
        private void InitializeLists()
        {
            OrderByFields = new List<OrderByField>();
            OutStatistics = new List<OutStatistic>();
        }
        #endregion //private methods

        #region Properties



        /// <summary>
        /// Text query used to filter features to return from result.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Allows querying for features by their geometry
        /// </summary>
        public Geometry.Geometry Geometry { get; set; }

        /// <summary>
        /// Determines the relationship between this geometry and the geometry of the data. For example, should
        /// results intersect the given geometry, or overlap?
        /// </summary>
        public SpatialRelationship SpatialRelationship { get; set; }

        /// <summary>
        /// String Only supported against geodatabases using ST_Geometry Storage. Applies only to points. 
        /// </summary>
        public string RelationParameter { get; set; }

        /// <summary>
        /// SQL where clause to filter features to return from result.
        /// </summary>
        /// <see href="http://help.arcgis.com/en/arcgisserver/apis/rest/query.html">Query argument reference (REST API) </see>
        /// <see href="http://en.wikipedia.org/wiki/SQL#Data_retrieval">Data retrieval (reference from wikipedia)</see>
        public string Where { get; set; }

        /// <summary>
        /// Allows querying for features by a time extent
        /// </summary>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>
        /// The fields used to order the rendered features.
        /// </summary>
        public IList<OrderByField> OrderByFields { get; set; }

               
        /// <summary>
        /// Indicates statistical operations on a layer.  Statistic options are Count, Sum, Min, Max, Avg, Stddev and Var.
        /// </summary>
        public IList<OutStatistic> OutStatistics	{ get; set; }

        /// <summary>
        /// Allows the resultant statistics to be grouped according to the given fields (see <see cref="OutFields"/>)
        /// </summary>
        public IList<string> GroupByFieldsForStatistics { get; set; }

        /// <summary>
        /// If true, returns only the distinct values within the specified field (OutStatistics field)
        /// for a single feature class or table. OnStatisticsFields can be grouped by GroupByFieldForStatistics.
        /// </summary>
        public bool ReturnDistinctValues { get; set; }

        /// <summary>
        /// A <see cref="LayerSource"/> object for map service and layer resources.
        /// </summary>
        public LayerSource Source { get; set; }

        /// <summary>
        /// Defines the time options for the layer referenced by <see cref="Source"/>.
        /// </summary>
        /// <remarks>
        /// Applies to map service resources.
        /// </remarks>
        public LayerTimeOptions TimeOption { get; set; }
        #endregion //properties

        #region Internal methods
        /// <summary>
        /// Builds on the base parameters; the indexer assignments below replace any base key of the
        /// same name, but the later Add calls throw if the key already exists.
        /// </summary>
        internal IDictionary<string, string> GetParameters(bool autoNormalize, bool returnCountOnly = false, bool returnObjectIDsOnly = false)
        {
            var getParameters = base.GetParameters();

            // With distinct values requested, returnGeometry "true" is left out instead of sent;
            // "false" is still sent whenever geometry is off.
            if (ReturnGeometry && !ReturnDistinctValues)
                getParameters["returnGeometry"] = "true";
            else if (!ReturnGeometry)
                getParameters["returnGeometry"] = "false";
            
            if (!string.IsNullOrEmpty(Text))
                getParameters["text"] = Text;

            // Handle geometry conditionally if wrapping
            if (Geometry != null)
            {
                // Normalizes only when asked and when a spatial reference is known, since
                // normalization depends on it.
                var geometry = autoNormalize && Geometry.SpatialReference != null
                                ? GeometryEngine.NormalizeCentralMeridian(Geometry)
                                : Geometry;
                getParameters["geometry"] = geometry.ToJson();
                // Builds the service name from the geometry type, e.g. Polygon gives
                // "esriGeometryPolygon".
                getParameters["geometryType"] = string.Format("esriGeometry{0}", geometry.GeometryType);
                if (geometry.SpatialReference != null)
                    getParameters["inSR"] = geometry.SpatialReference.Wkid > 0 ?
                                                geometry.SpatialReference.Wkid.ToString(CultureInfo.InvariantCulture) :
                                                geometry.SpatialReference.ToJson();

            }

            // Builds the service name from the enum, e.g. Intersects gives
            // "esriSpatialRelIntersects".
            getParameters["spatialRel"] = string.Format("esriSpatialRel{0}", SpatialRelationship);

            if (!string.IsNullOrEmpty(RelationParameter))
                getParameters["relationParam"] = RelationParameter;

            if (!string.IsNullOrEmpty(Where))
                getParameters["where"] = Where;

            // Time
            if (TimeExtent != null)
                getParameters["time"] = TimeExtent.ToJson();

            // Get IDs only
            if (returnObjectIDsOnly)
                getParameters["returnIdsOnly"] = "true";

            // Get Count only
            if (returnCountOnly)
                getParameters["returnCountOnly"] = "true"; // i.e. not parameterized

            // OrderByField.ToString returns null for empty fields, and string.Join writes null as
            // empty, so a blank entry leaves an empty slot such as "A ASC,,B DESC".
            if (OrderByFields != null && OrderByFields.Count > 0)
                getParameters.Add("orderByFields", string.Join(",", OrderByFields.Select(f=> f.ToString())));

            // Each statistic is serialized on its own and the results are written together as a
            // single JSON array value.
            if(OutStatistics != null && OutStatistics.Count > 0)
            {
                var builder = new StringBuilder();
                using(var textWriter = new StringWriter(builder))
                using(var writer = new JsonWriter(textWriter))
                    writer.WriteJsonArrayValue(OutStatistics.Select(o => o.ToJson()));
                
                getParameters["outStatistics"] = builder.ToString();
            }
            if (GroupByFieldsForStatistics != null && GroupByFieldsForStatistics.Count > 0)
                getParameters["groupByFieldsForStatistics"] = string.Join(",", GroupByFieldsForStatistics);

            if (ReturnDistinctValues)
                getParameters["returnDistinctValues"] = "true";

            // Sends the layer definition only when a Source is set; TimeOption is written along
            // with it.
            if(Source != null)
            {
                // Create the layer definition from the source
                var layerDef = new DynamicLayerInfo
                {
                    Source = Source
                };

                // Write the Layer Definition Expression to the request as expected by the REST API.
                getParameters["layer"] = layerDef.ToJson(null, null, TimeOption, false);
            }

            return getParameters;
        }
         #endregion
    }
}
