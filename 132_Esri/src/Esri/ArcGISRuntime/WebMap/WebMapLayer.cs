/*
 * Models one layer entry of a web map's JSON, using data-contract serialization with change
 * notification on every public property. Some public properties have no wire form of their own,
 * and internal nullable twins carry their JSON values. The serialization callbacks convert between
 * the two: OnDeserializing presets defaults, OnDeserialized derives the layer type, visibility,
 * opacity and refresh interval from the wire fields, and OnSerializing writes them back. Instances
 * come from FromJson or from FromPortalItemAsync, which reads a portal item's data stream and
 * parses it.
 */
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Portal.Utils;
using Esri.ArcGISRuntime.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.WebMap
{
    /// <summary>
    /// Only members marked DataMember reach the JSON, so IsVisible, Opacity, LayerType and
    /// RefreshInterval are written and read only through their internal counterparts.
    /// </summary>
    [DataContract]
    public sealed class WebMapLayer : WebMapObject
    {
        #region Properties

        [DataMember(
            Name = "url",
            EmitDefaultValue = false)]
        public string Url
        {
            get { return _url; }
            set {
                // Each setter in this class assigns and raises PropertyChanged only when the new
                // value differs, so assigning the same value again raises nothing.
                if (_url != value)
                {
                    _url = value;
                    OnPropertyChanged("Url");
                }
            }
        }
        private string _url;

        /// <summary>
        /// With EmitDefaultValue false, a false value is left out of the output rather than written
        /// as false.
        /// </summary>
        [DataMember(
            Name = "isReference",
            EmitDefaultValue = false)]
        public bool IsReference
        {
            get {
                return _isReference;
            }
            set {
                if (_isReference != value)
                {
                    _isReference = value;
                    OnPropertyChanged("IsReference");
                }
            }
        }
        private bool _isReference;

        [DataMember(
            Name = "itemId",
            EmitDefaultValue = false)]
        public string ItemId
        {
            get { return _itemId; }
            set {
                if (_itemId != value)
                {
                    _itemId = value;
                    OnPropertyChanged("ItemId");
                }
            }
        }
        private string _itemId;

        /// <summary>
        /// The serializing callback copies this value to VisibilityInternal, and the deserializing
        /// callback reads it back from there.
        /// </summary>
        public bool IsVisible
        {
            get
            {
                return _visibility;
            }
            set
            {
                if (_visibility != value)
                {
                    _visibility = value;
                    OnPropertyChanged("IsVisible");
                }
            }
        }
        private bool _visibility;

        /// <summary>
        /// Nullable so that a missing "visibility" can be told apart from an explicit false. Null
        /// is the default for bool?, so false is still written, because OnSerializing always
        /// assigns a value.
        /// </summary>
        [DataMember(
            Name = "visibility",
            EmitDefaultValue = false)]
        internal bool? VisibilityInternal { get; set; }

        /// <summary>
        /// EmitDefaultValue is not disabled here, so false is written. When the field is missing on
        /// read, the OnDeserializing preset leaves it true.
        /// </summary>
        [DataMember(
            Name = "showLegend")]
        public bool ShowLegend {
            get
            {
                return _showLegend;
            }
            set
            {
                if(_showLegend != value)
                {
                    _showLegend = value;
                    OnPropertyChanged("ShowLegend");
                }
            }
        }
        private bool _showLegend;

        /// <summary>
        /// Kept in range by nothing here; any double is stored, and only the exact value 1.0 is
        /// treated as the default when serializing.
        /// </summary>
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                if(_opacity != value)
                {
                    _opacity = value;
                    OnPropertyChanged("Opacity");
                }
            }
        }
        private double _opacity;

        /// <summary>
        /// Null means fully opaque. For example, Opacity 0.5 is written as 0.5, while 1.0 becomes
        /// null and is omitted.
        /// </summary>
        [DataMember(
            Name = "opacity",
            EmitDefaultValue = false)]
        internal double? OpacityInternal { get; set; }

        [DataMember(
            Name = "id",
            EmitDefaultValue = false)]
        public string Id
        {
            get {
                return _id;
            }
            set {
                if (_id != value)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        private string _id;

        [DataMember(
            Name = "title",
            EmitDefaultValue = false)]
        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    OnPropertyChanged("Title");
                }
            }
        }
        private string _title;

        /// <summary>
        /// Wire field "type", used as a fallback source of the layer type when "layerType" is
        /// empty, and filled on write only for types not starting with "ArcGIS".
        /// </summary>
        [DataMember(
            Name = "type",
            EmitDefaultValue = false)]
        internal string Type { private get; set; }

        [DataMember(
            Name = "layerType",
            EmitDefaultValue = false)]
        internal string LayerTypeString { private get; set; }

        /// <summary>
        /// Derived from the layer-type strings after deserialization, and turned back into them
        /// before serialization.
        /// </summary>
        public WebMapLayerType LayerType
        {
            get
            {
                return _layerType;
            }
            set
            {
                if (_layerType != value)
                {
                    _layerType = value;
                    OnPropertyChanged("LayerType");
                }
            }
        }
        private WebMapLayerType _layerType;

        /// <summary>
        /// Elements are untyped, so whatever the serializer produces for each JSON entry is stored
        /// as is.
        /// </summary>
        [DataMember(
            Name = "visibleLayers",
            EmitDefaultValue = false)]
        public IList<object> VisibleLayers
        {
            get
            {
                return _visibleLayers;
            }
            set
            {
                if (_visibleLayers != value)
                {
                    _visibleLayers = value;
                    OnPropertyChanged("VisibleLayers");
                }
            }
        }
        private IList<object> _visibleLayers;

        [DataMember(
            Name = "layers",
            EmitDefaultValue = false)]
        public IList<WebMapSubLayer> SubLayers
        {
            get
            {
                return _subLayers;
            }
            set
            {
                if (_subLayers != value)
                {
                    _subLayers = value;
                    OnPropertyChanged("SubLayers");
                }
            }
        }
        private IList<WebMapSubLayer> _subLayers;

        [DataMember(
            Name = "popupInfo",
            EmitDefaultValue = false)]
        public PopupInfo PopupInfo
        {
            get
            {
                return _popupInfo;
            }
            set
            {
                if (_popupInfo != value)
                {
                    _popupInfo = value;
                    OnPropertyChanged("PopupInfo");
                }
            }
        }
        private PopupInfo _popupInfo;

        [DataMember(
            Name = "featureCollection",
            EmitDefaultValue = false)]
        public FeatureCollection FeatureCollection
        {
            get
            {
                return _featureCollection;
            }
            set
            {
                if (_featureCollection != value)
                {
                    _featureCollection = value;
                    OnPropertyChanged("FeatureCollection");
                }
            }
        }
        private FeatureCollection _featureCollection;

        /// <summary>
        /// A scale of 0 equals the default and is omitted on write.
        /// </summary>
        [DataMember(
            Name = "minScale",
            EmitDefaultValue = false)]
        public double MinimumScale
        {
            get
            {
                return _minimumScale;
            }
            set
            {
                if (_minimumScale != value)
                {
                    _minimumScale = value;
                    OnPropertyChanged("MinimumScale");
                }
            }
        }
        private double _minimumScale;

        [DataMember(
            Name = "maxScale",
            EmitDefaultValue = false)]
        public double MaximumScale
        {
            get
            {
                return _maximumScale;
            }
            set
            {
                if (_maximumScale != value)
                {
                    _maximumScale = value;
                    OnPropertyChanged("MaximumScale");
                }
            }
        }
        private double _maximumScale;

        [DataMember(
            Name = "layerDefinition",
            EmitDefaultValue = false)]
        public LayerDefinition LayerDefinition
        {
            get
            {
                return _layerDefinition;
            }
            set
            {
                if (_layerDefinition != value)
                {
                    _layerDefinition = value;
                    OnPropertyChanged("LayerDefinition");
                }
            }
        }
        private LayerDefinition _layerDefinition;

        /// <summary>
        /// Gets or sets the refresh interval as number of minutes
        /// </summary>
        [DataMember(Name = "refreshInterval", EmitDefaultValue = false)]
        internal double? RefreshIntervalInternal { get; set; }

        /// <summary>
        /// Gets or sets the refresh interval.
        /// </summary>
        public TimeSpan? RefreshInterval
        {
            get { return _refreshInterval; }
            set
            {
                // Nullable comparison: null to null counts as equal, so clearing an already empty
                // interval raises nothing.
                if (_refreshInterval != value)
                {
                    _refreshInterval = value;
                    OnPropertyChanged("RefreshInterval");
                }
            }
        }
        private TimeSpan? _refreshInterval;
        #endregion

        #region Constructor

        /// <summary>
        /// These match the defaults that OnDeserializing and OnDeserialized apply, so a new layer
        /// and one read from sparse JSON start out alike.
        /// </summary>
        public WebMapLayer()
        {
            this.IsVisible = true;
            this.Opacity = 1.0;
            this.ShowLegend = true;
        }

        #endregion

        public static WebMapLayer FromJson(string json)
        {
            // Delegates to the inherited generic parser, which is what runs the serialization
            // callbacks below.
            return FromJson<WebMapLayer>(json);
        }

        /// <summary>
        /// Asynchronously reads a Web Map layer from its corresponding portal item.
        /// </summary>
        /// <param name="portalItem">Portal item whose data will be deserialized to an instance of <see cref="WebMapLayer"/>.</param>
        public static Task<WebMapLayer> FromPortalItemAsync(ArcGISPortalItem portalItem)
        {
            // Passes CancellationToken.None, so this overload cannot be cancelled.
            return FromPortalItemAsync(portalItem, CancellationToken.None);
        }

        /// <summary>
        /// Asynchronously reads a Web Map layer from its corresponding portal item.
        /// </summary>
        /// <param name="portalItem">Portal item whose data will be deserialized to an instance of <see cref="WebMapLayer"/>.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the asynchronous operation.</param>
        public static async Task<WebMapLayer> FromPortalItemAsync(ArcGISPortalItem portalItem, CancellationToken cancellationToken)
        {
            // Checked before any I/O, so a null item fails at once rather than inside the request.
            if (portalItem == null)
            {
                throw new ArgumentNullException("portalItem");
            }

            WebMapLayer webMapLayer = null;
            // The data stream is disposed when the block ends. A null stream leaves the result
            // null rather than throwing.
            using (var itemData = await portalItem.GetItemDataAsync(cancellationToken))
            {
                if (itemData != null)
                {
                    string json;
                    using (var itemReader = new StreamReader(itemData))
                    {
                        json = itemReader.ReadToEnd();
                    }

                    // Empty or whitespace-only data also returns null rather than an error.
                    if (string.IsNullOrWhiteSpace((json)) == false)
                    {
                        Exception jsonEx = null;
                        // A parse failure is kept and attached as the inner exception, so callers
                        // see one InvalidOperationException type for any unusable content.
                        try
                        {
                            webMapLayer = FromJson(json);
                        }
                        catch (Exception ex)
                        {
                            jsonEx = ex;
                            webMapLayer = null;
                        }

                        // Also fires when parsing returns null without throwing, in which case the
                        // inner exception is null.
                        if (IsValid(webMapLayer) == false)
                        {
                            throw new InvalidOperationException(Resources.GetString("Portal_InvalidItem"), jsonEx);
                        }
                    }
                }
            }

            // Null when the item had no data or only blank text; otherwise the parsed layer.
            return webMapLayer;
        }

        /// <summary>
        /// The only rule checked is non-null; any parsed object passes.
        /// </summary>
        private static bool IsValid(WebMapLayer webMapLayer)
        {
            if (webMapLayer == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs before any member is read, and sets the field directly so no change notification
        /// fires during deserialization.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(StreamingContext ctx)
        {
            // A missing "showLegend" means the legend is shown.
            _showLegend = true;
        }

        /// <summary>
        /// The layer type must be resolved first, because the default visibility depends on it.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext ctx)
        {
            DeserializeLayerType();
            var isVisible = this.GetDefaultLayerVisibility();
            // For example, an OpenStreetMap layer with no "visibility" field ends up hidden, while
            // the same layer with "visibility": true is shown.
            this.IsVisible = VisibilityInternal.HasValue ? VisibilityInternal.Value : isVisible;
            // A missing opacity means fully opaque.
            this.Opacity = OpacityInternal.HasValue ? (double)OpacityInternal : 1.0;
            // The wire value is in minutes. For example, 0.5 becomes a 30-second interval, and a
            // missing value leaves the interval null.
            this.RefreshInterval = RefreshIntervalInternal.HasValue ? TimeSpan.FromMinutes(RefreshIntervalInternal.Value) : (TimeSpan?)null;
        }

        [OnSerializing]
        internal void OnSerializing(StreamingContext ctx)
        {
            LayerTypeString = EnumSerializer<WebMapLayerType>.Serialize(LayerType);
            Type = LayerTypeString;
            // An empty string, or one starting with "ArcGIS" in any letter case, goes out only as
            // "layerType", with "type" omitted. Any other string is written to both fields.
            if (Type != null && (Type == string.Empty || Type.StartsWith("ArcGIS", StringComparison.CurrentCultureIgnoreCase)))
            {
                Type = null;
            }

            // Always set, so "visibility" is emitted even when false.
            VisibilityInternal = IsVisible;
            // Exact equality: 0.9999 is written, only 1.0 itself is omitted.
            OpacityInternal = Opacity != 1.0 ? Opacity : (double?)null;
            // Converted back to minutes. For example, a 90-second interval becomes 1.5.
            RefreshIntervalInternal = RefreshInterval.HasValue ? RefreshInterval.Value.TotalMinutes : (double?)null;
        }

        /// <summary>
        /// Lets the base class run the same post-read conversion without a streaming context.
        /// </summary>
        internal override void OnDeserialized()
        {
            OnDeserialized(new StreamingContext());
        }

        /// <summary>
        /// Lets the base class prepare the wire fields before writing, again with an empty context.
        /// </summary>
        internal override void OnSerializing()
        {
            OnSerializing(new StreamingContext());
        }

        private void DeserializeLayerType()
        {
            // Reset first so that a layer with neither string present ends up Unknown rather than
            // keeping an earlier type. "layerType" wins over "type" when both are present.
            LayerType = WebMapLayerType.Unknown;
            var layerTypeString = string.IsNullOrEmpty(LayerTypeString) ? this.Type : LayerTypeString;
            if (string.IsNullOrEmpty(layerTypeString) == false)
            {
                LayerType = EnumSerializer<WebMapLayerType>.Deserialize(layerTypeString);
            }

        }

        internal bool GetDefaultLayerVisibility()
        {
            // The four basemap types listed default to hidden when the JSON has no visibility, and
            // every other type, including Unknown, defaults to visible.
            switch (LayerType)
            {
                case WebMapLayerType.BingMapsAerial:
                case WebMapLayerType.BingMapsRoad:
                case WebMapLayerType.BingMapsHybrid:
                case WebMapLayerType.OpenStreetMap:
                    return false;
                default:
                    return true;
            }
        }
    }
}
