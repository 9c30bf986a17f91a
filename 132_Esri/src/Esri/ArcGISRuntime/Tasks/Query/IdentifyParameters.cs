using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Properties;

namespace Esri.ArcGISRuntime.Tasks.Query
{
    /// <summary>
    /// Represents the parameters the identify task uses to perform an identify operation.
    /// </summary>
    public sealed class IdentifyParameters
    {
        /// <summary>
        /// Backing fields let the Geometry and MapExtent setters reject null.
        /// </summary>
        private Geometry.Geometry m_Geometry;

        private Envelope m_MapExtent;

        /// <summary>
        /// Constructs an instance of this object with the specified parameters all set.
        /// </summary>
        /// <param name="geometry"> The geometry to identify on. This property is required.</param>
        /// <param name="mapExtent">The extent of the map. This property is required.</param>
        /// <param name="tolerance">The tolerance, in pixels, around the specified geometry to use in the identify operation.</param>
        /// <param name="height">The height, in pixels, of the map being displayed in the client application.</param>
        /// <param name="width">The width, in pixels, of the map being displayed in the client application..</param>
        /// <param name="dpi">The DPI of the client display.</param>
        public IdentifyParameters(Geometry.Geometry geometry, Envelope mapExtent, int tolerance, int height, int width, float dpi = 96)
        {
            // Assigning through the properties makes a null geometry or extent throw from the
            // constructor.
            Geometry = geometry;
            MapExtent = mapExtent;
            Tolerance = tolerance;
            Height = height;
            Width = width;
            Dpi = dpi;
            ReturnGeometry = true;
            // NaN and -1 are the "not set" markers; GetParameters omits maxAllowableOffset and
            // geometryPrecision while they hold these values.
            MaxAllowableOffset = double.NaN;
            GeometryPrecision = -1;
            // The lists start empty, so a new instance sends no layer IDs, definitions, time
            // options or dynamic layers.
            LayerIDs = new List<int>();
            LayerDefinitions = new List<LayerDefinition>();
            LayerTimeOptions = new List<LayerTimeOptions>();
            DynamicLayerInfos = new List<DynamicLayerInfo>();
        }

        /// <summary>
        /// Gets or sets the geometry to identify on. Inputs may be a single geometry, or an array of geometries. This property is required.
        /// If an array is used to provide multiple geometries, the <see cref="MaxAllowableOffset"/> must be supplied. 
        /// Also, when an array is used typically setting <see cref="ReturnGeometry"/> to false helps mitigate performance issues.
        /// Use geometries in <see cref="SpatialReference"/>.
        /// <remarks>If geometries provided are in a geographic coordinate system (meaning < code >SpatialReference</code > property in geometry was set to a geographic coordinate system,
        /// for example, a wkid of 4326), be aware that a client-side normalization of the geometries (meaning to convert the longitude value exceeding 180 to the value expected in the map coordinate system)
        /// will not be performed in <see cref="GeometryEngine"/> like it would to a geometry in a projected coordinate system.
        /// To avoid wash-out in time per request for a large dataset consider supplying projected geometries instead,
        /// or if geographic geometries are desired supply values that will not trigger the <see cref="Geometry.GeometryEngine.NormalizeCentralMeridian"/> routine.</remarks>
        /// </summary>
        public Geometry.Geometry Geometry
        {
            get { return m_Geometry; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("Geometry", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
                }

                m_Geometry = value;
            }
        }

        /// <summary>
        /// Gets or sets the spatial reference for which to restrict the geometry when results are returned. 
        /// It requires a valid WKID and it defaults to the value stored in 
        /// <see href="Esri.ArcGISRuntime.Layers.GeoElement.SpatialReference">GeoElement.SpatialReference</see>.
        /// </summary>
        public SpatialReference SpatialReference { get; set; }

        /// <summary>
        /// Gets or sets the list of layer definitions to use in the spatial query.
        /// </summary>
        public IList<LayerDefinition> LayerDefinitions { get; set; }

        /// <summary>
        /// Gets or sets the time extent of the time-enabled map at the time where the request is being made.
        /// </summary>
        public TimeExtent TimeExtent { get; set; }

        /// <summary>
        /// Gets or sets the list of layers with their associated time options.
        /// </summary>
        public IList<LayerTimeOptions> LayerTimeOptions { get; set; }

        /// <summary>
        /// Gets or sets specifies the layers to include in the topology.
        ///</summary>
        public LayerOption LayerOption { get; set; }

        /// <summary>
        /// Gets or sets the list of layer IDs for which to identify. You may or may not set <see cref="LayerOption"/> to filter the <see cref="LayerIDs"/>.
        /// By default, <see cref="LayerOption"/> is <see cref="LayerOption.All"/>, querying all the identifiable layers with the given <see cref="LayerIDs"/>.
        ///</summary>
        public IList<int> LayerIDs { get; set; }

        /// <summary>
        /// Gets or sets the tolerance in pixels around the specified geometry. This property is required.
        /// <remarks>The value should be greater than or equal to zero.</remarks>
        /// </summary>
        public int Tolerance { get; set; }

        /// <summary>
        /// Gets or sets the extent of the map. This property is required.
        /// </summary>
        public Envelope MapExtent
        {
            get { return m_MapExtent; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("MapExtent", Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));
                }

                m_MapExtent = value;
            }
        }

        /// <summary>
        /// Gets or sets the width, in pixels, of the map being displayed in the client application.
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        /// Gets or sets the height, in pixels, of the map being displayed in the client application.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets the dpi of the client display.
        /// </summary>
        public float Dpi { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if the identified features should include the geometry.
        /// <remarks>Setting this to true can have a significant performance impact.
        /// It is preferable to set <see cref="ReturnGeometry"/> to false along with the supplying
        /// <see cref="MaxAllowableOffset"/> property if a large array of geometries are submitted.</remarks>
        /// </summary>
        public bool ReturnGeometry { get; set; }

        /// <summary>
        /// Gets or sets the tolerance value used by the cartographic generalization function that simplifies the
        /// geometries being returned. Use 72/dpi to get maxAllowableOffset equivalent to 1 pixel.
        /// </summary> 
        public double MaxAllowableOffset { get; set; }

        /// <summary>
        /// Gets or sets the number of decimal places within result geometries.
        /// </summary>
        public int GeometryPrecision { get; set; }

        /// <summary>
        /// Gets or sets the collection of dynamic layer info to identify with.
        /// This collection can hold any combination of <see cref="Layers.QueryLayer"/> or <see cref="Layers.JoinedLayer"/>.
        /// </summary>
        public IList<DynamicLayerInfo> DynamicLayerInfos { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether z-values will be included in the result if the layers have z-values.
        /// </summary>
        public bool ReturnZ { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether m-values will be included in the result if the layers have m-values.
        /// </summary>
        public bool ReturnM { get; set; }

        /// <summary>
        /// Gets or sets the Geodatabase version to perform the find on. This property should be set only if the layer or layers being searched are registered as versioned.
        /// This property only applies if your layers are within an ArcGIS Server Geodatabase and you wish to target a specific version of the database (<see cref="Portal.PortalItem.Type">PortalItem.Type</see> of <see cref="Portal.PortalItemType.FeatureService">PortalItemType.FeatureService</see>).
        /// If not specified, the 
        /// <see href="Portal.PortalItem.DefaultVersion">PortalItem.DefaultVersion</see> will be used.
        /// Setting the Geodatabase version allows access to a multiuser database.
        /// <example>
        /// A user database may be setup so users can work in their own editing sessions (personal geodatabase or direct connect). For example, if multiple users were requested to work on a versioned map service,
        /// they could create a personal version in their sessions and access that on the map service by setting GeodatabaseVersion to their personalized version, instead of working on the Default version of the database.
        /// All layers in the map service will have to be versioned.
        /// </example>
        /// </summary>
        public string GeodatabaseVersion { get; set; }

        /// <summary>
        /// Builds the identify request fields as strings. When autoNormalize is true, a geometry
        /// that has a spatial reference is normalized across the central meridian before it is
        /// sent.
        /// </summary>
        internal IDictionary<string, string> GetParameters(bool autoNormalize)
        {
            // Rejects a missing geometry or extent, a negative width or height (zero passes), a
            // NaN dpi, or any dynamic layer without a Source. Tolerance is not checked here.
            if (Geometry == null || MapExtent == null || Width < 0 || Height < 0 || 
                float.IsNaN(Dpi) || (DynamicLayerInfos != null && DynamicLayerInfos.FirstOrDefault(d => d.Source == null) != null))
            {
                throw new ArgumentNullException("Required parameter is missing.");
            }

            var ret = new Dictionary<string, string>();

            Geometry.Geometry geometry;
            if (Geometry != null)
            {
                // Only the outgoing copy is normalized; the Geometry property keeps its original
                // value.
                geometry = autoNormalize && Geometry.SpatialReference != null ? GeometryEngine.NormalizeCentralMeridian(Geometry) : Geometry;
                ret["geometry"] = geometry.ToJson();
                // The type name is "esriGeometry" plus the GeometryType name, so Polygon becomes
                // "esriGeometryPolygon".
                ret["geometryType"] = string.Format("esriGeometry{0}", geometry.GeometryType);
            }

            if (SpatialReference != null)
            {
                // A positive WKID is sent as just the number, such as "4326"; otherwise the full
                // spatial reference JSON is sent.
                ret["sr"] = SpatialReference.Wkid > 0 ? SpatialReference.Wkid.ToString(CultureInfo.InvariantCulture) : SpatialReference.ToJson();
            }

            // Written as a JSON object keyed by layer ID, such as {"0":"POP > 1000"}. Two
            // definitions with the same LayerID produce a repeated key.
            if (LayerDefinitions != null && LayerDefinitions.Count > 0)
            {
                var sb = new StringBuilder();

                using (StringWriter sw = new StringWriter(sb))
                using (JsonWriter jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    foreach (var layer in LayerDefinitions)
                    {
                        jw.WriteProperty(layer.LayerID.ToString(CultureInfo.InvariantCulture), layer.Definition);
                    }
                    jw.EndObject();
                }

                ret["layerDefs"] = sb.ToString();
            }

            if (TimeExtent != null)
            {
                ret["time"] = TimeExtent.ToJson();
            }

            // Keyed by layer ID like layerDefs, but each value is the option's own JSON embedded
            // raw.
            if (LayerTimeOptions != null && LayerTimeOptions.Count > 0)
            {
                var sb = new StringBuilder();

                using (StringWriter sw = new StringWriter(sb))
                using (JsonWriter jw = new JsonWriter(sw))
                {
                    jw.StartObject();
                    foreach (var layer in LayerTimeOptions)
                    {
                        jw.StartProperty(layer.LayerID.ToString(CultureInfo.InvariantCulture));
                        jw.WriteJsonValue(layer.ToJson());
                    }
                    jw.EndObject();
                }

                ret["layerTimeOptions"] = sb.ToString();
            }

            if (LayerIDs != null && LayerIDs.Count > 0)
            {
                // The format is the lowercased option, then a colon, then the IDs, such as
                // "all:0,2,5". With no IDs only the option is sent, such as "all".
                ret["layers"] = string.Format("{0}:{1}", LayerOption.ToString().ToLowerInvariant(), string.Join(",", LayerIDs));
            }
            else
            {
                ret["layers"] = LayerOption.ToString().ToLowerInvariant();
            }

            ret["tolerance"] = Tolerance.ToString(CultureInfo.InvariantCulture);

            if (MapExtent != null)
            {
                // The order is xmin, ymin, xmax, ymax with invariant formatting, such as
                // "-120,30,-110,40".
                ret["mapExtent"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", MapExtent.XMin, MapExtent.YMin, MapExtent.XMax, MapExtent.YMax);
            }
            
            // The order is width, height, dpi, such as "800,600,96", although the constructor
            // takes height before width.
            ret["imageDisplay"] = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", Width, Height, Dpi);
            // Lowercased to "true" or "false".
            ret["returnGeometry"] = ReturnGeometry.ToString().ToLower();
            
            if (!double.IsNaN(MaxAllowableOffset))
            {
                ret["maxAllowableOffset"] = MaxAllowableOffset.ToString(CultureInfo.InvariantCulture);
            }
            
            if (GeometryPrecision >= 0)
            {
                ret["geometryPrecision"] = GeometryPrecision.ToString(CultureInfo.InvariantCulture);
            }
            
            // Each dynamic layer carries the first layer definition and the first time option
            // whose LayerID matches its ID. These are also sent separately in layerDefs and
            // layerTimeOptions.
            if (DynamicLayerInfos != null && DynamicLayerInfos.Count > 0)
            {
                var tempJson = new List<string>();

                foreach (var layerInfo in DynamicLayerInfos)
                {
                    var layerDef = LayerDefinitions == null ? null : LayerDefinitions.FirstOrDefault(l => l.LayerID == layerInfo.ID);
                    var layerTimeOption = LayerTimeOptions == null ? null : LayerTimeOptions.FirstOrDefault(l => l.LayerID == layerInfo.ID);
                    tempJson.Add(layerInfo.ToJson(layerDef, null, layerTimeOption, false));
                }

                var sb = new StringBuilder();
                using (StringWriter sw = new StringWriter(sb))
                using (JsonWriter jw = new JsonWriter(sw))
                {
                    jw.WriteJsonArrayValue(tempJson.Select(json => json));
                }

                ret["dynamicLayers"] = sb.ToString();
            }

            // The z and m flags are only sent when true; false leaves them out of the request
            // entirely.
            if (ReturnZ)
            {
                ret["returnZ"] = "true";
            }

            if (ReturnM)
            {
                ret["returnM"] = "true";
            }

            // The version is only sent when non-empty.
            if (!string.IsNullOrEmpty(GeodatabaseVersion))
            {
                ret["gdbVersion"] = GeodatabaseVersion;
            }

            return ret;
        }
    }
}
