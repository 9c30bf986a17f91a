using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Portal
{
    /// <summary>Defines the helper services hosted for an ArcGIS Server instance.</summary>
    [DataContract]
    public sealed class HelperServices
    {
        /// <summary>
        /// Instances are created only by deserialization; the internal constructor keeps callers
        /// from building one.
        /// </summary>
        [JsonConstructor]
        internal HelperServices()
        {
        }

        #region GeocodeServices

        /// <summary>Gets the GeocodeServices.</summary>
        /// <value>The geocode services.</value>
        [DataMember(Name = "geocode")]
        [JsonPropertyName("geocode")]
        [JsonInclude]
        internal GeocodeService[] GeocodeServicesInternal { get; set; }

        /// <summary>Gets the GeocodeService</summary>
        /// <value>The geocode services.</value>
        [JsonIgnore]
        public IEnumerable<GeocodeService> GeocodeServices
        {
            // An iterator, so a missing "geocode" array yields an empty sequence instead of null.
            get
            {
                // The array stays null when the key is absent, because nothing initializes it.
                if (GeocodeServicesInternal != null)
                    foreach (var service in GeocodeServicesInternal)
                        yield return service;
            }
        }
        #endregion

        #region RouteServices
        /// <summary>
        /// The route service.
        /// </summary>
        [DataMember(Name = "route")]
        [JsonPropertyName("route")]
        [JsonInclude]
        public HelperService RouteService { get; internal set; }
        /// <summary>
        /// The geometry service.
        /// </summary>
        [DataMember(Name = "geometry")]
        [JsonPropertyName("geometry")]
        [JsonInclude]
        public HelperService GeometryService { get; internal set; }
        /// <summary>
        /// The print task service.
        /// </summary>
        [DataMember(Name = "printTask")]
        [JsonPropertyName("printTask")]
        [JsonInclude]
        public HelperService PrintTaskService { get; internal set; }
        #endregion

        #region GeoprocessingServices

        /// <summary>
        /// The closest facility service.
        /// </summary>
        [DataMember(Name = "closestFacility")]
        [JsonPropertyName("closestFacility")]
        [JsonInclude]
        public HelperService ClosestFacilityService { get; internal set; }

        /// <summary>
        /// The async closest facility service.
        /// </summary>
        [DataMember(Name = "asyncClosestFacility")]
        [JsonPropertyName("asyncClosestFacility")]
        [JsonInclude]
        public HelperService AsyncClosestFacilityService { get; internal set; }

        /// <summary>
        /// The service area service.
        /// </summary>
        [DataMember(Name = "serviceArea")]
        [JsonPropertyName("serviceArea")]
        [JsonInclude]
        public HelperService ServiceAreaService { get; internal set; }

        /// <summary>
        /// The async service area service.
        /// </summary>
        [DataMember(Name = "asyncServiceArea")]
        [JsonPropertyName("asyncServiceArea")]
        [JsonInclude]
        public HelperService AsyncServiceAreaService { get; internal set; }

        /// <summary>
        /// The sync VRP service.
        /// </summary>
        [DataMember(Name = "syncVRP")]
        [JsonPropertyName("syncVRP")]
        [JsonInclude]
        public HelperService SyncVRPService { get; internal set; }

        /// <summary>
        /// The async VRP service.
        /// </summary>
        [DataMember(Name = "asyncVRP")]
        [JsonPropertyName("asyncVRP")]
        [JsonInclude]
        public HelperService AsyncVRPService { get; internal set; }

        /// <summary>
        /// The async location allocation service.
        /// </summary>
        [DataMember(Name = "asyncLocationAllocation")]
        [JsonPropertyName("asyncLocationAllocation")]
        [JsonInclude]
        public HelperService AsyncLocationAllocationService { get; internal set; }

        /// <summary>
        /// The async OD cost matrix service.
        /// </summary>
        [DataMember(Name = "asyncODCostMatrix")]
        [JsonPropertyName("asyncODCostMatrix")]
        [JsonInclude]
        public HelperService AsyncODCostMatrixService { get; internal set; }

        /// <summary>
        /// The analysis service.
        /// </summary>
        [DataMember(Name = "analysis")]
        [JsonPropertyName("analysis")]
        [JsonInclude]
        public HelperService AnalysisService { get; internal set; }

        /// <summary>
        /// The geoenrichment service.
        /// </summary>
        [DataMember(Name = "geoenrichment")]
        [JsonPropertyName("geoenrichment")]
        [JsonInclude]
        public HelperService GeoenrichmentService { get; internal set; }

        /// <summary>
        /// The traffic service.
        /// </summary>
        [DataMember(Name = "traffic")]
        [JsonPropertyName("traffic")]
        [JsonInclude]
        public HelperService TrafficService { get; internal set; }
        /// <summary>
        /// The Elevation service.
        /// </summary>
        [DataMember(Name = "elevation")]
        [JsonPropertyName("elevation")]
        [JsonInclude]
        public HelperService ElevationService { get; internal set; }
        /// <summary>
        /// The Sync Elevation service.
        /// </summary>
        [DataMember(Name = "elevationSync")]
        [JsonPropertyName("elevationSync")]
        [JsonInclude]
        public HelperService SyncElevationService { get; internal set; }

        /// <summary>
        /// Gets the default elevation layers for the portal.
        /// </summary>
        [DataMember(Name = "defaultElevationLayers")]
        [JsonPropertyName("defaultElevationLayers")]
        [JsonInclude]
        internal ElevationServiceInfo[] DefaultElevationServicesInternal { get; set; }

        /// <summary>
        /// Gets the default elevation layers for the portal.
        /// </summary>

        public IEnumerable<ElevationServiceInfo> DefaultElevationServices
        {
            // Same pattern as GeocodeServices: the sequence is empty when "defaultElevationLayers"
            // is absent.
            get
            {
                // Each enumeration walks the live array, so later changes to the internal array
                // are seen by existing enumerables.
                if (DefaultElevationServicesInternal != null)
                    foreach (var service in DefaultElevationServicesInternal)
                        yield return service;
            }
        }

        /// <summary>
        /// The hydrology service.
        /// </summary>
        [DataMember(Name = "hydrology")]
        [JsonPropertyName("hydrology")]
        [JsonInclude]
        public HelperService HydrologyService { get; internal set; }
        /// <summary>
        /// The locationtracking service.
        /// </summary>
        [DataMember(Name = "locationTracking")]
        [JsonPropertyName("locationTracking")]
        [JsonInclude]
        public HelperService LocationTrackingService { get; internal set; }
        #endregion
    }
    /// <summary>
    /// Represents information about a helper service.
    /// </summary>
    [DataContract]
    public class HelperService
    {
        /// <summary>
        /// Deserialized constructor.
        /// </summary>
        [JsonConstructor]
        internal HelperService() { }
        #region Url

        /// <summary>
        /// Gets the URL to the endpoint of a helper service.
        /// </summary>
        /// <value>A
        /// <see cref="T:System.String" />
        /// representing the location of a helper service.</value>
        [DataMember(Name = "url")]
        [JsonInclude]
        public string Url { get; internal set; }

        #endregion
    }

    /// <summary>
    /// The definition for a geocode service.
    /// </summary>
    /// <remarks>
    /// <para>For every ArcGIS Server implementation, there may be a set of geocode
    /// REST service endpoints that can be queried for geocoding service preferences.</para>
    /// </remarks>
    [DataContract]
    public sealed class GeocodeService : HelperService, IJsonOnSerializing, IJsonOnDeserialized
    {
        /// <summary>
        /// Deserialized constructor.
        /// </summary>
        [JsonConstructor]
        internal GeocodeService() { }

        #region Extent

        /// <summary>
        /// Gets the spatial extent of the geocode service.
        /// </summary>
        /// <value>The area that this geocode service applies to.</value>
        [JsonIgnore]
        public Envelope Extent { get; internal set; }

        #endregion // Extent

        #region NorthLat

        /// <summary>
        /// Gets the northern latitude value.
        /// </summary>
        /// <value>Northern latitude value.</value>
        [DataMember(Name = "northLat")]
        [JsonInclude]
        internal string NorthLat { get; set; }

        #endregion // NorthLat

        #region SouthLat

        /// <summary>
        /// Gets the southern latitude value.
        /// </summary>
        /// <value>Southern latitude value.</value>
        [DataMember(Name = "southLat")]
        [JsonInclude]
        internal string SouthLat { get; set; }

        #endregion // SouthLat

        #region EastLon

        /// <summary>
        /// Gets the eastern longitude value.
        /// </summary>
        /// <value>Eastern longitude value.</value>
        [DataMember(Name = "eastLon")]
        [JsonInclude]
        internal string EastLon { get; set; }

        #endregion // EastLon

        #region WestLon

        /// <summary>
        /// Gets the western longitude value.
        /// </summary>
        /// <value>Western longitude value.</value>
        [DataMember(Name = "westLon")]
        [JsonInclude]
        internal string WestLon { get; set; }

        #endregion // WestLon

        #region Name

        /// <summary>
        /// Gets the name of the geocode service instance.
        /// </summary>
        /// <value>Name of geocode service instance.</value>
        [DataMember(Name = "name")]
        [JsonInclude]
        public string Name { get; internal set; }

        #endregion // Name

        #region PlaceHolder

        /// <summary>
        /// Gets the placeholder string to show to the user when no geocode parameters are specified.
        /// </summary>
        /// <value>A
        /// <see cref="T:System.String" />
        /// representing the placeholder text.</value>
        /// <remarks>
        /// <para>This value is usually "Find address or place".</para>
        /// </remarks>
        [DataMember(Name = "placeholder")]
        [JsonPropertyName("placeholder")]
        [JsonInclude]
        public string PlaceHolder { get; internal set; }

        #endregion // PlaceHolder

        #region SupportsPlaceFinding

        /// <summary>
        /// Gets a value indicating whether place finding is supported.
        /// </summary>
        /// <value>Indicates whether place finding is supported.</value>
        [DataMember(Name = "placefinding")]
        [JsonPropertyName("placefinding")]
        [JsonInclude]
        public bool SupportsPlaceFinding { get; internal set; }

        #endregion // SupportsPlaceFinding

        #region SupportsBatchGeocoding

        /// <summary>
        /// Gets a value indicating whether batch geocoding is supported.
        /// </summary>
        /// <value>Indicates whether batch geocoding is supported.</value>
        [DataMember(Name = "batch")]
        [JsonPropertyName("batch")]
        [JsonInclude]
        public bool SupportsBatchGeocoding { get; internal set; }

        #endregion // SupportsBatchGeocoding

        #region ZoomScale

        /// <summary>
        /// Gets the desirable zoom scale.
        /// </summary>
        /// <value>The desirable zoom scale.</value>
        [DataMember(Name = "zoomScale")]
        [JsonInclude]
        public double ZoomScale { get; internal set; }

        #endregion // ZoomScale

        #region SingleLineFieldName

        /// <summary>
        /// Gets the single line search's field name.
        /// </summary>
        /// <value>The single line search's field name.</value>
        [DataMember(Name = "singleLineFieldName")]
        [JsonInclude]
        public string SingleLineFieldName { get; internal set; }

        #endregion // SingleLineFieldName

        #region SupportsSuggest

        /// <summary>
        /// Gets a value indicating whether suggest is supported.
        /// </summary>
        /// <value>Indicates whether suggest is supported.</value>
        [DataMember(Name = "suggest")]
        [JsonPropertyName("suggest")]
        [JsonInclude]
        public bool SupportsSuggest { get; internal set; }

        #endregion // SupportsSuggest

        #region OnDeserialized

        /// <summary>
        /// Method to be run after json deserialized.
        /// </summary>
        /// <param name="ctx">The streaming context.</param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            // Initialize extent
            double.TryParse(WestLon, NumberStyles.Float, CultureInfo.InvariantCulture, out double minX);
            // TryParse leaves the out value at 0 when the text is null, empty or not a number, so
            // a missing bound becomes 0 rather than failing. For example, only "northLat" set to
            // "50" gives an envelope from (0,0) to (0,50).
            double.TryParse(SouthLat, NumberStyles.Float, CultureInfo.InvariantCulture, out double minY);
            // Invariant culture is used so that text such as "-12.5" parses the same under any
            // thread culture, where a comma decimal separator could otherwise break it.
            double.TryParse(EastLon, NumberStyles.Float, CultureInfo.InvariantCulture, out double maxX);
            // NumberStyles.Float accepts a leading sign, a decimal point and an exponent, such as
            // "1e1", but not thousands separators.
            double.TryParse(NorthLat, NumberStyles.Float, CultureInfo.InvariantCulture, out double maxY);
            // The envelope is always rebuilt, even when no bound was present, so Extent is never
            // null after deserialization.
            Extent = new Envelope(minX, minY, maxX, maxY, SpatialReferences.Wgs84);
        }

        /// <summary>
        /// Method to be run before json serialized.
        /// </summary>
        /// <param name="ctx">The streaming context.</param>
        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            // If Extent is null, the four text bounds keep whatever values they already hold.
            if (Extent != null)
            {
                // Each bound is written back with the same pairing that OnDeserialized uses to
                // read it, so a read followed by a write reproduces the same text values.
                WestLon = Extent.XMin.ToString(CultureInfo.InvariantCulture);
                // Invariant formatting keeps "." as the decimal separator so the text parses back
                // under any culture.
                EastLon = Extent.XMax.ToString(CultureInfo.InvariantCulture);
                SouthLat = Extent.YMin.ToString(CultureInfo.InvariantCulture);
                NorthLat = Extent.YMax.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// System.Text.Json calls this hook instead of the DataContract attribute. It passes a
        /// default context, which the shared method ignores.
        /// </summary>
        void IJsonOnDeserialized.OnDeserialized() => OnDeserialized(default);

        /// <summary>
        /// Runs before System.Text.Json writes the object, so the string bounds reflect the current
        /// Extent.
        /// </summary>
        void IJsonOnSerializing.OnSerializing() => OnSerializing(default);

        #endregion
    }

    /// <summary>
    /// Represents an elevation service in the default elevation configuration.
    /// </summary>
    [DataContract]
    public sealed class ElevationServiceInfo : HelperService
    {
        /// <summary>
        /// Deserialized constructor.
        /// </summary>
        [JsonConstructor]
        internal ElevationServiceInfo() { }

        #region Id

        /// <summary>
        /// Gets the id of the elevation service.
        /// </summary>
        /// <value>The id of the elevation service.</value>
        [DataMember(Name = "id")]
        [JsonInclude]
        public string Id { get; internal set; }

        #endregion

        #region Type

        /// <summary>
        /// Gets the type of the elevation service.
        /// </summary>
        /// <value>The type of the elevation service.  Possible values are "ElevationLayer" and "ImageryTileLayer".</value>
        [DataMember(Name = "layerType")]
        [JsonInclude]
        public string LayerType { get; internal set; }

        #endregion
    }
}
