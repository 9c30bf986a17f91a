/*
 * Converts web map layer descriptions into runtime layer objects. LoadLayersAsync visits the
 * layers in order and passes the spatial reference from each layer on to the next, so the first
 * layer that settles a spatial reference fixes it for every later one. For each layer,
 * SetWebMapLayerType settles the type, querying the service's JSON metadata through
 * GetLayerMetadata when the type is unknown. An optional portal item definition is then fetched, a
 * branch builds the layer for that type, and SetBaseLayerProperties applies shared settings from
 * both descriptions. Each layer's exception is captured in its LoadLayerResult, so one failing
 * layer does not stop the others.
 */
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Layers;
using Esri.ArcGISRuntime.Portal;
using Esri.ArcGISRuntime.Symbology;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.WebMap
{
    internal class WebMapLayerLoader
    {
        /// <summary>
        /// Holds the outcome for one web map layer. When loading throws, Error is set, Layer is
        /// null and both scales are NaN. On success Error is null, and Layer can still be null if a
        /// feature collection produced no graphics layers.
        /// </summary>
        internal class LoadLayerResult
        {
            internal LoadLayerResult(WebMapLayer webMapLayer, Layer layer, SpatialReference sref, Exception error, double minScale, double maxScale)
            {
                this.WebMapLayer = webMapLayer;
                this.Layer = layer;
                this.SpatialReference = sref;
                this.Error = error;
                this.MinScale = minScale;
                this.MaxScale = maxScale;
            }

            public WebMapLayer WebMapLayer { get; private set; }
            public Layer Layer { get; private set; }
            /// <summary>
            /// The spatial reference in effect after this layer was loaded; LoadLayersAsync hands
            /// it to the next layer as that layer's input.
            /// </summary>
            public SpatialReference SpatialReference { get; private set; }
            public Exception Error { get; private set; }
            /// <summary>
            /// Both stay NaN unless a branch derives a scale range: from tile levels for
            /// OpenStreetMap and web tiled layers, or from service metadata for tiled services.
            /// They are reported separately from the Layer's own MinScale and MaxScale.
            /// </summary>
            public double MinScale { get; private set; }
            public double MaxScale { get; private set; }
        }

        // Constants
        private const string MapLayerIDKey = "mapLayerId";
        /// <summary>
        /// Keys of custom JSON properties read by ParseDynamicLayerInfo, ParseWmsLayer and
        /// ParseFeatureCollection.
        /// </summary>
        private const string NameKey = "name";
        private const string DefaultVisibilityKey = "defaultVisibility";
        private const string MinScaleKey = "minScale";
        private const string MaxScaleKey = "maxScale";
        private const string subLayerIdsKey = "subLayerIds";
        private const string KML_TO_FEATURE_SERVICE_URL = "http://utility.arcgis.com/sharing/kml";

        // Fields
        private readonly string _bingKey;
        /// <summary>
        /// Both the Bing key above and this portal are optional. With a null portal no portal items
        /// are fetched, and the portal's own Bing key is not used as a fallback.
        /// </summary>
        private readonly ArcGISPortal _portal;

        /// <summary>
        /// Throws unless the calling thread has a SynchronizationContext, so an instance can only
        /// be created on such a thread.
        /// </summary>
        public WebMapLayerLoader(ArcGISPortal portal, string bingKey)
        {
            if (SynchronizationContext.Current == null)
            {
                throw new SecurityException(Properties.Resources.GetString("Threading_OperationOnlyOnDispatcherThread"));
            }

            _bingKey = bingKey;
            _portal = portal;
        }

        /// <summary>
        /// Builds one runtime layer and lets exceptions reach the caller; the private overload
        /// below catches them. A null sref means no map spatial reference has been settled yet, and
        /// several branches fill it with the layer's own reference.
        /// </summary>
        public async Task<LoadLayerResult> LoadLayerAsync(WebMapLayer webLayer, SpatialReference sref, CancellationToken cancellationToken)
        {
            // The type is settled before anything else. This may send a metadata request, and it
            // writes the detected type back onto webLayer.
            WebMapLayerType webLayerType = await SetWebMapLayerType(webLayer, sref, cancellationToken);

            Layer layer = null;
            WebMapLayer webLayerFromPortalItem = null;

            // Keeps the original description so it can be attached to the finished layer at the
            // end.
            WebMapLayer mapWebLayer = webLayer;
            // NaN marks that no scale range was derived; only some branches replace it.
            double minScale = double.NaN, maxScale = double.NaN;
            // Checked here so a cancelled load does not go on to request the portal item.
            cancellationToken.ThrowIfCancellationRequested();
            if (!string.IsNullOrEmpty(webLayer.ItemId))
            {
                // If we need to initialize from the webmap portal item, if any.
                try
                {
                    // Any failure while fetching or parsing the portal item is swallowed.
                    // webLayerFromPortalItem then stays null, and the layer is built from webLayer
                    // alone.
                    if (_portal != null)
                    {
                        var item = await ArcGISPortalItem.CreateAsync(_portal, webLayer.ItemId, cancellationToken);

                        webLayerFromPortalItem = await WebMapLayer.FromPortalItemAsync(item, cancellationToken);
                    }
                }
                catch { }
            }

            // Detect layer type by the source
            if (webLayerType == WebMapLayerType.KML)
            {
                // Initialize the KmlLayer
                layer = new KmlLayer(new Uri(webLayer.Url));
                // KML layers fall back to WGS84 only when no map spatial reference is set yet; an
                // existing one is kept.
                if (sref == null)
                    sref = SpatialReferences.Wgs84;
            }
            else if (webLayerType == WebMapLayerType.OpenStreetMap)
            {
                // Initialize the OpenStreetMapLayer
                layer = new OpenStreetMapLayer();
                // OpenStreetMap tiles use Web Mercator, so that becomes the map's reference when
                // none is set yet.
                if (sref == null)
                    sref = SpatialReferences.WebMercator;

                // The layer is initialized here only to read its levels of detail. The first level
                // gives minScale and the last gives maxScale. For example, levels with scales
                // 591657527 down to 1128 yield minScale 591657527 and maxScale 1128.
                LayerInitializationInfo lodProvider = await layer.OnInitializeAsync();
                TiledLayerInitializationInfo tileInitializationInfo = lodProvider as TiledLayerInitializationInfo;
                if (tileInitializationInfo != null && tileInitializationInfo.Lods != null && tileInitializationInfo.Lods.Any())
                {
                    maxScale = tileInitializationInfo.Lods[tileInitializationInfo.Lods.Count - 1].Scale;
                    minScale = tileInitializationInfo.Lods[0].Scale;
                }
            }
            else if (webLayerType == WebMapLayerType.WebTiledLayer)
            {
                // Initialize the WebTiledLayer
                layer = ParseWebTiledLayer(webLayer);
                // The layer's default spatial reference comes from the tileInfo and fullExtent
                // data parsed in ParseWebTiledLayer.
                if (sref == null)
                    sref = layer.DefaultSpatialReference;

                // Same level-to-scale mapping as the OpenStreetMap branch. If ParseWebTiledLayer
                // could not build level data, both scales stay NaN.
                LayerInitializationInfo lodProvider = await layer.OnInitializeAsync();
                TiledLayerInitializationInfo tileInitializationInfo = lodProvider as TiledLayerInitializationInfo;
                if (tileInitializationInfo != null && tileInitializationInfo.Lods != null && tileInitializationInfo.Lods.Any())
                {
                    maxScale = tileInitializationInfo.Lods[tileInitializationInfo.Lods.Count - 1].Scale;
                    minScale = tileInitializationInfo.Lods[0].Scale;
                }
            }
            else if (webLayerType == WebMapLayerType.BingMapsAerial)
            {
                // Initialize the BingLayer
                var bingLayer = new BingLayer();
                // The three Bing branches differ only in MapStyle. GetBingKey throws when no key
                // can be found, and that error ends this load.
                bingLayer.MapStyle = BingLayer.LayerType.Aerial;
                bingLayer.Key = await GetBingKey(webLayer, cancellationToken);
                layer = bingLayer;
                if (sref == null)
                    sref = SpatialReferences.WebMercator;
            }
            else if (webLayerType == WebMapLayerType.BingMapsRoad)
            {
                // Initialize the BingLayer
                var bingLayer = new BingLayer();
                bingLayer.MapStyle = BingLayer.LayerType.Road;
                bingLayer.Key = await GetBingKey(webLayer, cancellationToken);
                layer = bingLayer;
                if (sref == null)
                    sref = SpatialReferences.WebMercator;
            }
            else if (webLayerType == WebMapLayerType.BingMapsHybrid)
            {
                // Initialize the BingLayer
                var bingLayer = new BingLayer();
                bingLayer.MapStyle = BingLayer.LayerType.AerialWithLabels;
                bingLayer.Key = await GetBingKey(webLayer, cancellationToken);
                layer = bingLayer;
                if (sref == null)
                    sref = SpatialReferences.WebMercator;
            }
            else if (webLayerType == WebMapLayerType.CSV)
            {
                // Initialize the CsvLayer
                layer = ParseCsvLayer(webLayer);
            }
            else if (webLayerType == WebMapLayerType.GeoRSS)
            {
                // Initialize the GeoRssLayer
                layer = ParseGeoRssLayer(webLayer);
            }
            else if (webLayerType == WebMapLayerType.WMS)
            {
                // Initialize the WmsLayer
                layer = ParseWmsLayer(webLayer);
            }
            else if (webLayerType == WebMapLayerType.FeatureCollection)
            {
                // Make a GroupLayer of GraphicsLayers out of the FeatureCollection
                GroupLayer groupLayer = new GroupLayer();
                // Base properties are applied to the group first; the graphics layers created
                // below get their own properties from each sub layer.
                SetBaseLayerProperties(webLayer, groupLayer);
                // The portal item is parsed first, so it creates the graphics layers. The second
                // call, for webLayer, reuses those layers when the sub layer counts match, adding
                // its graphics and overriding properties. When the counts differ, the second call
                // changes nothing. With no portal item, the first call returns at once and
                // webLayer creates the layers.
                ParseFeatureCollection(groupLayer, webLayerFromPortalItem);
                ParseFeatureCollection(groupLayer, webLayer);

                // Graphics layers that received no features are dropped before the result is
                // chosen.
                var emptyLayers = groupLayer.ChildLayers.OfType<GraphicsLayer>().Where(gl => gl.Graphics != null && !gl.Graphics.Any()).ToArray();
                foreach (var l in emptyLayers)
                    groupLayer.ChildLayers.Remove(l);

                // A single child is returned on its own without the group. With no children left,
                // the layer is null: base properties are skipped and the result has a null Layer
                // and a null Error.
                if (groupLayer.ChildLayers.Count == 1)
                    layer = groupLayer.ChildLayers.First() as Layer;
                else if (groupLayer.ChildLayers.Count > 1)
                    layer = groupLayer;
                else
                    layer = null;
            }
            else
            {
                // Set URI
                var su = new Uri(webLayer.Url, UriKind.Absolute);

                // Initialize a FeatureTable specifically if the layer type is Feature Layer
                if (webLayerType == WebMapLayerType.ArcGISFeatureLayer)
                {
                    // The Uri built above needs an absolute Url and throws otherwise. The table is
                    // initialized with the current map reference, which may be null, and this
                    // branch leaves sref unchanged.
                    var featureTable = new GeodatabaseFeatureServiceTable(su);
                    await featureTable.InitializeAsync(sref);

                    layer = new FeatureLayer(featureTable);

                    // Only the portal item's first sub layer definition is used, for scales,
                    // renderer and the table's where clause. SetBaseLayerProperties applies both
                    // layer definitions again later, with webLayer's applied last.
                    if (webLayerFromPortalItem != null && webLayerFromPortalItem.SubLayers != null && webLayerFromPortalItem.SubLayers.Any())
                    {
                        var layerDefinition = webLayerFromPortalItem.SubLayers.FirstOrDefault();
                        if (layerDefinition != null)
                            ParseLayerDefinition(layerDefinition.LayerDefinition, layer);
                    }
                }
                else if (webLayerType == WebMapLayerType.ArcGISTiledMapServiceLayer || webLayerType == WebMapLayerType.ArcGISTiledImageServiceLayer)
                {
                    // The metadata is requested again here, even when type detection already
                    // fetched it.
                    var metadata = await GetLayerMetadata(webLayer.Url, cancellationToken);

                    var layerCreator = new ArcGISTiledMapServiceLayer();
                    layerCreator.ServiceUri = su.OriginalString;
                    layer = layerCreator as Layer;
                    // The tile levels set the layer's own scale range, with the first level as
                    // MinScale and the last as MaxScale.
                    var levels = metadata.TileInfo.Lods;
                    if (levels != null && levels.Count > 0)
                    {
                        layer.MaxScale = levels[levels.Count - 1].Scale;
                        layer.MinScale = levels[0].Scale;
                    }
                    if (sref == null)
                        sref = metadata.SpatialReference;

                    // A metadata scale of 0 or NaN counts as unset and falls back to the level
                    // range. For example, metadata MinScale 0 with a first level at 1e8 gives
                    // minScale 1e8.
                    minScale = double.IsNaN(metadata.MinScale) || metadata.MinScale == 0 ? layer.MinScale : metadata.MinScale;
                    maxScale = double.IsNaN(metadata.MaxScale) || metadata.MaxScale == 0 ? layer.MaxScale : metadata.MaxScale;
                }
                else if (webLayerType == WebMapLayerType.ArcGISImageServiceLayer)
                {
                    var metadata = await GetLayerMetadata(webLayer.Url, cancellationToken);

                    var layerCreator = new ArcGISImageServiceLayer();
                    layerCreator.ServiceUri = su.OriginalString;
                    layer = layerCreator as Layer;
                    if (sref == null)
                        sref = metadata.SpatialReference;

                    // ParseImageServiceLayer only fills properties that are still unset, so values
                    // from webLayer take priority and the portal item fills the gaps. A null
                    // portal item makes the second call return immediately.
                    ParseImageServiceLayer(layer as ArcGISImageServiceLayer, webLayer);
                    ParseImageServiceLayer(layer as ArcGISImageServiceLayer, webLayerFromPortalItem);
                }
                else if (webLayerType == WebMapLayerType.ArcGISMapServiceLayer)
                {
                    var metadata = await GetLayerMetadata(webLayer.Url, cancellationToken);

                    // PNG32 is preferred over PNG24 when the service lists both, compared
                    // case-insensitively. For example, "PNG24,PNG32,JPG" gives PNG32, while "JPG"
                    // alone leaves Default.
                    ImageFormat imageFormat = ImageFormat.Default;
                    if (!string.IsNullOrEmpty(metadata.SupportedImageFormatTypesInternal))
                    {
                        if (metadata.SupportedImageFormatTypesInternal.IndexOf("png32", StringComparison.OrdinalIgnoreCase) >= 0)
                            imageFormat = ImageFormat.PNG32;
                        else if (metadata.SupportedImageFormatTypesInternal.IndexOf("png24", StringComparison.OrdinalIgnoreCase) >= 0)
                            imageFormat = ImageFormat.PNG24;
                    }
                    var layerCreator = new ArcGISDynamicMapServiceLayer();
                    layerCreator.ServiceUri = su.OriginalString;
                    layerCreator.ImageFormat = imageFormat;
                    layer = layerCreator;
                     // Each entry is converted to an int, and entries that fail conversion are
                     // silently skipped.
                     var visibleLayers = new List<int>();
                    if (webLayer.VisibleLayers != null)
                    {
                        foreach (object i in webLayer.VisibleLayers)
                        {
                            try
                            {
                                int iLayer = Convert.ToInt32(i);
                                visibleLayers.Add(iLayer);
                            }
                            catch { }
                        }
                    }
                    // VisibleLayers is only replaced when at least one id converted. The handler
                    // then rebuilds the list once the service info has loaded.
                    if (visibleLayers.Count > 0)
                    {
                        (layer as ArcGISDynamicMapServiceLayer).VisibleLayers = new System.Collections.ObjectModel.ObservableCollection<int>(visibleLayers);
                        // The ServiceInfo is not loaded yet so the layer might not be initialized. Listen for status changes to optimize the layers and expand legend.
                        layer.PropertyChanged += InitializeVisibleLayers;
                    }
                    // The map's spatial reference is taken from the service only when none is set
                    // yet.
                    if (sref == null)
                        sref = metadata.SpatialReference;
                    // Sub layers from webLayer are merged first. The portal item's sub layers are
                    // merged later and only add entries for ids not yet present.
                    ParseDynamicLayerInfo(webLayer.SubLayers, layer as ArcGISDynamicMapServiceLayer);
                }
                else
                {
                    // Reached by any other type, including Unknown when metadata detection matched
                    // no rule.
                    throw new InvalidOperationException(Properties.Resources.GetString("WebMap_InvalidService"));
                }
            }

            // A null layer, from an empty feature collection, skips all shared property handling.
            if (layer != null)
            {
                // SetBaseLayerProperties walks this list in reverse, so the portal item is applied
                // first and webLayer last. webLayer's title, visibility and opacity, which are
                // always assigned, therefore win.
                List<WebMapLayer> allWebLayers = new List<WebMapLayer>() { webLayer };
                if (webLayerFromPortalItem != null)
                {
                    allWebLayers.Add(webLayerFromPortalItem);
                    if (layer is ArcGISDynamicMapServiceLayer)
                    {
                        // Combine LayerDefinitions & DrawingOptions
                        ParseDynamicLayerInfo(webLayerFromPortalItem.SubLayers, layer as ArcGISDynamicMapServiceLayer);
                    }
                }
                SetBaseLayerProperties(allWebLayers, layer);
                // Attaches the original web map description to the runtime layer through the
                // attached property.
                layer.SetValue(WebMapViewModel.WebMapObjectProperty, mapWebLayer);
            }

            // The returned sref may have been filled in by a branch above and is used for the next
            // layer.
            return new LoadLayerResult(webLayer, layer, sref, null, minScale, maxScale);
        }

        /// <summary>
        /// Resolves the layer type. An Unknown type becomes FeatureCollection when embedded
        /// features exist; otherwise the service metadata is tested in order. "Feature Layer" maps
        /// to a feature layer. Tile info with no map reference, or a matching one, maps to tiled. A
        /// pixelSizeX maps to image service. A "Map" capability maps to dynamic map service. A
        /// tiled service in a different spatial reference therefore falls through to the dynamic
        /// map service when it has the Map capability.
        /// </summary>
        private async Task<WebMapLayerType> SetWebMapLayerType(WebMapLayer webLayer, SpatialReference sref, CancellationToken cancellationToken)
        {
            var type = webLayer.LayerType;

            try
            {
                if (type == WebMapLayerType.Unknown)
                {
                    if (webLayer.FeatureCollection != null)
                    {
                        type = WebMapLayerType.FeatureCollection;
                    }
                    else
                    {
                        // Identify layer type by querying the service metadata
                        var metadata = await GetLayerMetadata(webLayer.Url, cancellationToken);

                        if (metadata.Type == "Feature Layer")
                            type = WebMapLayerType.ArcGISFeatureLayer;
                        else if (metadata.TileInfo != null && (sref == null || SpatialReference.AreEqual(metadata.SpatialReference, sref, false)))
                            type = WebMapLayerType.ArcGISTiledMapServiceLayer;
                        else if (metadata.PixelSizeX != null)
                            type = WebMapLayerType.ArcGISImageServiceLayer;
                        else if (metadata.Capabilities != null && metadata.Capabilities.Contains("Map"))
                            type = WebMapLayerType.ArcGISMapServiceLayer;
                    }

                    // Writing the type back means a later load of the same description skips the
                    // metadata request.
                    webLayer.IsSerializing = true;
                    webLayer.LayerType = type;
                    webLayer.IsSerializing = false;
                }
                else if (type == WebMapLayerType.ArcGISFeatureLayer && webLayer.FeatureCollection != null)
                {
                    type = WebMapLayerType.FeatureCollection;
                }
            }
            catch (Exception e)
            {
                // Every exception during detection, including network and parsing failures, is
                // wrapped with the invalid-service message and the original as its inner
                // exception.
                throw new InvalidOperationException(Properties.Resources.GetString("WebMap_InvalidService"), e);
            }

            return type;
        }

        /// <summary>
        /// Handle internal implementation detail that the map service's visible layers have to be set together and can't be stacked from multiple subLayers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InitializeVisibleLayers(object sender, PropertyChangedEventArgs e)
        {
            ArcGISDynamicMapServiceLayer dynamicMapLayer = sender as ArcGISDynamicMapServiceLayer;
            if (dynamicMapLayer != null)
            {
                // Runs once: the handler removes itself on the first change of Status to
                // Initialized, so later status changes do nothing.
                if (e.PropertyName == "Status" && dynamicMapLayer.Status == LayerStatus.Initialized)
                {
                    dynamicMapLayer.PropertyChanged -= InitializeVisibleLayers;
                    var visibleLayers = dynamicMapLayer.VisibleLayers;
                    if (visibleLayers != null
                        && dynamicMapLayer.ServiceInfo != null
                        && dynamicMapLayer.ServiceInfo.Layers != null)
                    {
                        // Each requested id is marked visible in a tree built from the service's
                        // layers, and the tree's resulting list replaces VisibleLayers.
                        var tree = new LayerTree(dynamicMapLayer.ServiceInfo.Layers);
                        foreach (int i in visibleLayers)
                        {
                            tree.SetLayerVisibility(i, true);
                        }
                        dynamicMapLayer.VisibleLayers = new System.Collections.ObjectModel.ObservableCollection<int>(tree.GetVisibleLayers());
                    }
                }
            }
        }

        /// <summary>
        /// Looks for a key in order: the key given to the constructor, then a "bingKey" value in
        /// the JSON at the layer's portalUrl property, then the portal's own info. Throws when all
        /// three are empty.
        /// </summary>
        private async Task<string> GetBingKey(WebMapLayer webMapLayer, CancellationToken cancellationToken)
        {
            string key = _bingKey;
            if (string.IsNullOrEmpty(key))
            {
                // Try to use the webmap's portalUrl
                var portalUrl = webMapLayer.GetCustomProperty("portalUrl") as string;
                if (!string.IsNullOrEmpty(portalUrl))
                {
                    try
                    {
                        var httpClient = new ArcGISHttpClient();
                        // Requests the portal's JSON description with an empty token parameter. A
                        // failed request or parse is ignored, and the lookup continues with the
                        // portal fallback.
                        var queryParams = new Dictionary<string, string>() { { "f", "json" }, { "token", "" } };
                        var response = await httpClient.GetStringAsync(portalUrl, queryParams, cancellationToken);
                        var portalInfo = response;
                        var jsonHash = new JsonDictionary(portalInfo);
                        if (jsonHash.ContainsKey("bingKey"))
                            key = jsonHash["bingKey"] as string;
                    }
                    catch { }
                }

                // If the Bing key is not available from the portalUrl or isn't provided then check the portal
                if (string.IsNullOrEmpty(key) && _portal != null && _portal.ArcGISPortalInfo != null)
                    key = _portal.ArcGISPortalInfo.BingKey;
            }

            if (string.IsNullOrEmpty(key)) throw new InvalidOperationException(Properties.Resources.GetString("WebMap_NoBingToken"));
            return key;
        }

        /// <summary>
        /// Merges sub layer settings into the dynamic layer. Only sub layers that have both an Id
        /// and a LayerDefinition are used. Definition expressions, renderers and dynamic layer
        /// infos are added only for ids that have no entry yet, so the first call for an id wins.
        /// LoadLayerAsync calls this with webLayer's sub layers before the portal item's.
        /// </summary>
        internal static void ParseDynamicLayerInfo(IList<WebMapSubLayer> subLayers, ArcGISDynamicMapServiceLayer dynamicLayer)
        {
            if (subLayers == null || dynamicLayer == null) return;
            foreach (WebMapSubLayer subLayer in subLayers)
            {
                if (subLayer.Id != null && subLayer.LayerDefinition != null)
                {
                    // Parse the LayerDefinition
                    if ((dynamicLayer.LayerDefinitions == null || !dynamicLayer.LayerDefinitions.Any(l => l.LayerID == subLayer.Id.Value))
                        && !string.IsNullOrEmpty(subLayer.LayerDefinition.DefinitionExpression))
                    {
                        if (dynamicLayer.LayerDefinitions == null)
                            dynamicLayer.LayerDefinitions = new System.Collections.ObjectModel.ObservableCollection<Esri.ArcGISRuntime.Layers.LayerDefinition>();
                        dynamicLayer.LayerDefinitions.Add(new Esri.ArcGISRuntime.Layers.LayerDefinition { LayerID = subLayer.Id.Value, Definition = subLayer.LayerDefinition.DefinitionExpression });
                    }

                    // Parse the DrawingInfo
                    if ((dynamicLayer.LayerDrawingOptions == null || !dynamicLayer.LayerDrawingOptions.Any(l => l.LayerID == subLayer.Id.Value))
                        && subLayer.LayerDefinition.DrawingInfo != null
                        && subLayer.LayerDefinition.DrawingInfo.Renderer != null)
                    {
                        if (dynamicLayer.LayerDrawingOptions == null)
                            dynamicLayer.LayerDrawingOptions = new LayerDrawingOptionCollection();
                        dynamicLayer.LayerDrawingOptions.Add(new LayerDrawingOptions { LayerID = subLayer.Id.Value, Renderer = subLayer.LayerDefinition.DrawingInfo.Renderer });
                    }

                    // Parse the dynamicLayerInfo
                    if (dynamicLayer.DynamicLayerInfos == null || !dynamicLayer.DynamicLayerInfos.Any(l => l.ID == subLayer.Id.Value))
                    {
                        // The "source" property must be a JSON object carrying mapLayerId; without
                        // one no dynamic layer info is added for this id.
                        var dynamicLayerInfoProperty = subLayer.LayerDefinition.GetCustomProperty("source");
                        if (dynamicLayerInfoProperty is JsonDictionary)
                        {
                            var dynamicLayerInfo = dynamicLayerInfoProperty as JsonDictionary;
                            if (dynamicLayerInfo.ContainsKey(MapLayerIDKey) && dynamicLayerInfo[MapLayerIDKey] != null)
                            {
                                // The conversion uses the invariant culture, so numeric text
                                // parses the same under every locale.
                                int mapLayerId = Convert.ToInt32(dynamicLayerInfo[MapLayerIDKey], CultureInfo.InvariantCulture);
                                if (dynamicLayer.DynamicLayerInfos == null)
                                    dynamicLayer.DynamicLayerInfos = new DynamicLayerInfoCollection();
                                var dli = new DynamicLayerInfo()
                                {
                                    ID = subLayer.Id.Value,
                                    Source = new LayerMapSource() { MapLayerID = mapLayerId },
                                    Name = Convert.ToString(subLayer.GetCustomProperty(NameKey), CultureInfo.InvariantCulture),
                                    MinScale = Convert.ToDouble(subLayer.GetCustomProperty(MinScaleKey), CultureInfo.InvariantCulture),
                                    MaxScale = Convert.ToDouble(subLayer.GetCustomProperty(MaxScaleKey), CultureInfo.InvariantCulture)
                                };
                                object visObj = subLayer.GetCustomProperty(DefaultVisibilityKey);
                                // A missing defaultVisibility counts as visible; only an explicit
                                // false hides the layer.
                                dli.DefaultVisibility = visObj == null || Convert.ToBoolean(visObj, CultureInfo.InvariantCulture);
                                IEnumerable subLayerIds = subLayer.GetCustomProperty(subLayerIdsKey) as IEnumerable;
                                if (subLayerIds != null)
                                {
                                    // Only entries that are boxed ints are kept; any other element
                                    // type is skipped.
                                    dli.SubLayerIds = subLayerIds.OfType<int>().ToArray();
                                }
                                dynamicLayer.DynamicLayerInfos.Add(dli);
                            }
                        }
                    }

                    // Parse the hide legend info if the ID is included
                    if (subLayer.ShowLegend != null && !subLayer.ShowLegend.Value && subLayer.Id != null)
                    {
                        if (dynamicLayer.HideLegendLayers == null)
                            dynamicLayer.HideLegendLayers = new List<int>();
                        // There is no check for an existing entry, so each call that finds a
                        // hidden legend appends the id.
                        dynamicLayer.HideLegendLayers.Add(subLayer.Id.Value);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the layers one at a time, in order, passing the current spatial reference along.
        /// For example, with a null input reference, an OpenStreetMap layer first sets Web
        /// Mercator, and a KML layer after it keeps Web Mercator instead of WGS84. Returns one
        /// result per layer together with the final reference.
        /// </summary>
        public async Task<Tuple<IEnumerable<LoadLayerResult>, SpatialReference>> LoadLayersAsync(IEnumerable<WebMapLayer> webLayers, SpatialReference inSR, CancellationToken cancellationToken)
        {
            List<LoadLayerResult> results = new List<LoadLayerResult>();

            SpatialReference sref = inSR;
            if (webLayers != null)
            {
                foreach (var webLayer in webLayers)
                {
                    sref = await LoadLayerAsync(webLayer, sref, results, cancellationToken);
                    // A layer whose load failed because of cancellation is recorded as an error
                    // result; this check then stops the loop.
                    cancellationToken.ThrowIfCancellationRequested();
                }
            }

            return new Tuple<IEnumerable<LoadLayerResult>, SpatialReference>(results, sref);
        }

        /// <summary>
        /// Wraps the public overload so no exception escapes. A failure is recorded as a result
        /// that carries the input reference.
        /// </summary>
        private async Task<SpatialReference> LoadLayerAsync(WebMapLayer webMapLayer, SpatialReference inSR, IList<LoadLayerResult> results, CancellationToken cancellationToken)
        {
            LoadLayerResult result;
            try
            {
                result = await this.LoadLayerAsync(webMapLayer, inSR, cancellationToken);
            }
            catch (Exception e)
            {
                result = new LoadLayerResult(webMapLayer, null, inSR, e, double.NaN, double.NaN);
            }
            results.Add(result);
            var sref = result.SpatialReference;
            // Branches that never set a reference, such as CSV with a null input, keep the input
            // reference.
            if (sref == null) sref = inSR;
            return sref;
        }

        /// <summary>
        /// A zero MinimumScale or MaximumScale is treated as unset and leaves the layer's scale
        /// alone. The renderer is applied to graphics and feature layers. The definition expression
        /// becomes the where clause of the feature layer's service table.
        /// </summary>
        private static void ParseLayerDefinition(LayerDefinition layerDefinition, Layer layer)
        {
            if (layerDefinition != null)
            {
                if (layerDefinition.MinimumScale != 0)
                    layer.MinScale = layerDefinition.MinimumScale;
                if (layerDefinition.MaximumScale != 0)
                    layer.MaxScale = layerDefinition.MaximumScale;
                if (layer is GraphicsLayer)
                    ParseDrawingInfo(layerDefinition.DrawingInfo, layer as GraphicsLayer);
                else if (layer is FeatureLayer)
                {
                    ParseDrawingInfo(layerDefinition.DrawingInfo, layer as FeatureLayer);
                    if (!string.IsNullOrEmpty(layerDefinition.DefinitionExpression))
                        ((layer as FeatureLayer).FeatureTable as GeodatabaseFeatureServiceTable).Where = layerDefinition.DefinitionExpression;
                }
            }
        }

        /// <summary>
        /// The renderer is replaced only when the drawing info carries one; otherwise the layer
        /// keeps its current renderer.
        /// </summary>
        private static void ParseDrawingInfo(DrawingInfo drawingInfo, GraphicsLayer layer)
        {
            if (drawingInfo != null && layer != null && drawingInfo.Renderer != null)
                layer.Renderer = drawingInfo.Renderer;
        }

        private static void ParseDrawingInfo(DrawingInfo drawingInfo, FeatureLayer layer)
        {
            if (drawingInfo != null && layer != null && drawingInfo.Renderer != null)
                layer.Renderer = drawingInfo.Renderer;
        }

        /// <summary>
        /// Field names for coordinates are read only when locationType is "coordinates". The
        /// delimiter has surrounding quotes trimmed and its first character kept: "'|'" gives "|".
        /// A missing delimiter, or one that is empty after trimming, defaults to a comma.
        /// </summary>
        private static CsvLayer ParseCsvLayer(WebMapLayer webLayer)
        {
            CsvLayer csvLayer = new CsvLayer() {ServiceUri = webLayer.Url};
            var locationInfo = webLayer.GetCustomProperty("locationInfo") as IDictionary<string, object>;
            if (locationInfo != null && locationInfo["locationType"] as string == "coordinates")
            {
                csvLayer.XFieldName = locationInfo["longitudeFieldName"] as string;
                csvLayer.YFieldName = locationInfo["latitudeFieldName"] as string;
            }
            char? columnDelimiter = null;
            string csvDelimiter = webLayer.GetCustomProperty("columnDelimiter") as string;
            if (csvDelimiter != null)
            {
                csvDelimiter = csvDelimiter.Trim('\'', '"');
                if (csvDelimiter.Length > 0)
                    columnDelimiter = csvDelimiter[0];
            }
            csvLayer.ColumnDelimiter = columnDelimiter != null ? columnDelimiter.ToString() : ",";

            var layerDefinition = webLayer.LayerDefinition;
            if (layerDefinition != null && layerDefinition.Fields != null)
            {
                var sourceFields = new CsvLayer.FieldCollection();
                // Field definitions from the layer definition are copied so the CSV columns get
                // declared fields.
                sourceFields.AddRange(layerDefinition.Fields);
                csvLayer.SourceFields = sourceFields;
            }
            return csvLayer;
        }

        /// <summary>
        /// Uses Url, or the mapUrl property when Url is empty. A bare format gets the "image/"
        /// prefix: "png" becomes "image/png", while "image/jpeg" stays as it is.
        /// </summary>
        private static WmsLayer ParseWmsLayer(WebMapLayer webLayer)
        {
            string su = webLayer.Url;
            if (string.IsNullOrEmpty(su)) // The url could be the old MapUrl in the Webmap 
            {
                object o = webLayer.GetCustomProperty("mapUrl");
                if (o != null)
                    su = o.ToString();
            }
            object t = webLayer.GetCustomProperty("format");
            string imageFormat = null;
            if (t != null)
            {
                imageFormat = t.ToString();
                if (!imageFormat.StartsWith("image/"))
                {
                    imageFormat = "image/" + imageFormat;
                }
            }
            IList<object> visibleLayerList = webLayer.VisibleLayers;
            IEnumerable<string> visibleLayers = null;
            if (visibleLayerList != null)
            {
                // Listed visible layers take priority. Otherwise the names of the sub layers are
                // used through a deferred query that runs when Layers is enumerated.
                visibleLayers = visibleLayerList.Select(o => o.ToString()).ToArray();
            }
            else if (webLayer.SubLayers != null && webLayer.SubLayers.Any())
            {
                var visLayers = webLayer.SubLayers.Select(l => l.GetCustomProperty(NameKey)).Where(n => n != null).Select(n => n.ToString());
                visibleLayers = visLayers;
            }
            var layer = new WmsLayer()
            {
                ServiceUri = su,
                ImageFormat = imageFormat,
                Layers = visibleLayers
            };

            return layer;
        }

        /// <summary>
        /// Builds tiling info from the tileInfo property: rows give the tile height, cols the tile
        /// width, and origin the tiling origin. The full extent takes the tileInfo spatial
        /// reference when both are present. Any exception while reading tileInfo leaves lodProvider
        /// null, so the layer is created without tiling info and with no level values.
        /// </summary>
        private static WebTiledLayer ParseWebTiledLayer(WebMapLayer webLayer)
        {
            // Create initialization info
            TiledLayerInitializationInfo lodProvider = null;
            Envelope fullExtent = null;
            IDictionary<string, object> fullExtentJson = webLayer.GetCustomProperty("fullExtent") as IDictionary<string, object>;
            if (fullExtentJson != null)
            {
                // The dictionary is turned back into JSON text so the geometry parser can read it.
                string s = ToJson(fullExtentJson);
                fullExtent = Geometry.Geometry.FromJson(s) as Envelope;
            }
            string[] levelValues = null;
            IDictionary<string, object> tileInfo = webLayer.GetCustomProperty("tileInfo") as IDictionary<string, object>;
            if (tileInfo != null)
            {
                try
                {
                    int tileHeight = Convert.ToInt32(tileInfo["rows"]);
                    int tileWidth = Convert.ToInt32(tileInfo["cols"]);
                    double xOrigin = double.NaN;
                    double yOrigin = double.NaN;
                    Esri.ArcGISRuntime.Layers.Lod[] levels = null;
                    if (tileInfo.ContainsKey("origin"))
                    {
                        string s = ToJson(tileInfo["origin"] as IDictionary<string, object>);
                        MapPoint origin = Geometry.Geometry.FromJson(s) as MapPoint;
                        if (origin != null)
                        {
                            xOrigin = origin.X;
                            yOrigin = origin.Y;
                        }
                    }
                    // The spatial reference is applied only when a full extent was read; otherwise
                    // it is ignored.
                    if (tileInfo.ContainsKey("spatialReference"))
                    {
                        if (fullExtent != null)
                        {
                            SpatialReference sr = SpatialReference.FromDictionary(tileInfo["spatialReference"] as IDictionary<string, object>);
                            if (sr != null)
                            {
                                fullExtent = new Envelope(fullExtent.XMin, fullExtent.YMin, fullExtent.XMax, fullExtent.YMax, sr);
                            }
                        }
                    }
                    if (tileInfo.ContainsKey("lods") && (tileInfo["lods"] is IEnumerable))
                    {
                        // Both arrays come from the same enumeration of lods, so position i in
                        // each belongs to the same level.
                        levels = (tileInfo["lods"] as IEnumerable).Cast<IDictionary<string, object>>().Select(LodFromDictionary).ToArray();
                        levelValues = (tileInfo["lods"] as IEnumerable).Cast<IDictionary<string, object>>().Select(LevelValueFromDictionary).ToArray();
                    }

                    lodProvider = new TiledLayerInitializationInfo(tileWidth, tileHeight, xOrigin, yOrigin, fullExtent, 96, levels);
                }
                catch { }
            }

            // Create the layer
            var tiledLayer = new WebTiledLayer(lodProvider)
            {
                TemplateUri = webLayer.GetCustomProperty("templateUrl") as string,
                CopyrightText = webLayer.GetCustomProperty("copyright") as string,
                LevelValues = levelValues
            };

            // Get the subDomains
            IEnumerable subDomains = webLayer.GetCustomProperty("subDomains") as IEnumerable;
            if (subDomains != null)
            {
                tiledLayer.SubDomains = subDomains.OfType<object>().Select(o => o.ToString()).ToArray();
            }

            return tiledLayer;
        }

        // Used for both Linq methods and a separate method due to lack of multi-line support for lambdas in Xamarin/MonoDroid 2.0
        private static string LevelValueFromDictionary(IDictionary<string, object> lodDict)
        {
            // Returns null when levelValue is missing or is not a string.
            if (!lodDict.ContainsKey("levelValue"))
                return null;
            return lodDict["levelValue"] as string;
        }

        // Used for both Linq methods and a separate method due to lack of multi-line support for lambdas in Xamarin/MonoDroid 2.0
        private static Esri.ArcGISRuntime.Layers.Lod LodFromDictionary(IDictionary<string, object> lodDict)
        {
            // Throws when resolution or scale is missing. Inside ParseWebTiledLayer that discards
            // the whole tiling info.
            return new Esri.ArcGISRuntime.Layers.Lod(
                Convert.ToDouble(lodDict["resolution"], CultureInfo.InvariantCulture),
                Convert.ToDouble(lodDict["scale"], CultureInfo.InvariantCulture)
            );
        }

        /// <summary>
        /// Builds a renderer from three optional symbols. Exactly one symbol gives a simple
        /// renderer. Zero, two or three symbols give a unique value renderer on the "_gt" field
        /// with all three entries. For example, point and polygon symbols still produce a line
        /// entry whose symbol is null.
        /// </summary>
        public static GeoRssLayer ParseGeoRssLayer(WebMapLayer webMapLayer)
        {
            // Handle the GeoRSS layer differently from the KML layer since it allows different symbols for each type
            GeoRssLayer georssLayer = new GeoRssLayer() { ServiceUri = webMapLayer.Url };
            // ToJson returns null for a missing property, so that symbol stays null.
            string pointJson = ToJson(webMapLayer.GetCustomProperty("pointSymbol") as IDictionary<string, object>);
            Symbol pointSymbol = pointJson == null ? null : Symbol.FromJson(pointJson);
            string lineJson = ToJson(webMapLayer.GetCustomProperty("lineSymbol") as IDictionary<string, object>);
            Symbol lineSymbol = lineJson == null ? null : Symbol.FromJson(lineJson);
            string polygonJson = ToJson(webMapLayer.GetCustomProperty("polygonSymbol") as IDictionary<string, object>);
            Symbol polygonSymbol = polygonJson == null ? null : Symbol.FromJson(polygonJson);
            int symbolCount = (pointSymbol == null ? 0 : 1) + (lineSymbol == null ? 0 : 1) + (polygonSymbol == null ? 0 : 1);
            Renderer renderer;
            if (symbolCount == 1)
            { renderer = new SimpleRenderer() { Symbol = pointSymbol ?? lineSymbol ?? polygonSymbol }; }
            else
            {
                renderer = new UniqueValueRenderer()
                {
                    // The geometry type of the GeoRSS features is stored in this property by the GeoRssLayer
                    // Unfortunate that it has render specific information in it which the FromJson() method uses
                    Fields = { "_gt" },
                    Infos = 
                    { 
                        { new UniqueValueInfo("point", pointSymbol) }, 
                        { new UniqueValueInfo("line", lineSymbol) }, 
                        { new UniqueValueInfo("polygon", polygonSymbol) } 
                    } 
                };
            }
            georssLayer.Renderer = renderer;
            return georssLayer;
        }

        /// <summary>
        /// Adds one graphics layer per feature collection sub layer, falling back to the web
        /// layer's own sub layers when there is no feature collection. When the group already holds
        /// graphics layers, the sub layer count must match exactly. The existing layers are then
        /// reused in order, and new graphics are appended to them instead of new layers being
        /// added.
        /// </summary>
        public static void ParseFeatureCollection(GroupLayer groupLayer, WebMapLayer webMapLayer)
        {
            // Nothing is done when the description is null or has no sub layer source at all.
            if (webMapLayer == null
                || ((webMapLayer.FeatureCollection == null || webMapLayer.FeatureCollection.SubLayers == null) && webMapLayer.SubLayers == null)) return;
            // If the group layer was previously initialized with some GraphicsLayers then subsequent calls must have the same number of layers and they aren't added again
            bool reinit = false;
            var currentLayers = groupLayer.ChildLayers.OfType<GraphicsLayer>().ToArray();
            if (currentLayers.Any())
            {
                // The count is taken from the same source as the items below.
                if (currentLayers.Length != (webMapLayer.FeatureCollection != null ? webMapLayer.FeatureCollection.SubLayers : webMapLayer.SubLayers).Count)
                    return;
                reinit = true;
            }
            int iSubLayer = 0;
            var items = webMapLayer.FeatureCollection != null ? webMapLayer.FeatureCollection.SubLayers : webMapLayer.SubLayers;
            IList<object> visibleLayerList = webMapLayer.VisibleLayers;
            foreach (var subLayer in items)
            {
                // New layers start with the web layer's Id and Title; a name in the layer
                // definition and the sub layer's Id override these below.
                GraphicsLayer gl = reinit ? currentLayers[iSubLayer] : new GraphicsLayer() { ID = webMapLayer.Id, DisplayName = webMapLayer.Title };
                LayerDefinition ld = subLayer.LayerDefinition;
                if (ld != null)
                {
                    // Ignore a layer definition with a non-FeatureLayer type because this condition is checked for in WebMapLayerType.FeatureCollection
                    if (ld.Type != null && ld.Type != "Feature Layer")
                        continue;
                    ParseDrawingInfo(ld.DrawingInfo, gl);
                    string name = ld.GetCustomProperty(NameKey) as string;
                    if (!string.IsNullOrEmpty(name)) gl.DisplayName = name;
                }
                if (subLayer.FeatureSet != null)
                {
                    foreach (Graphic g in subLayer.FeatureSet.Features.OfType<Graphic>())
                        gl.Graphics.Add(g);
                }
                // The sub layer's Id, when present, replaces the ID, and ShowLegend defaults to
                // true.
                WebMapLayerLoader.SetBaseLayerProperties(subLayer, gl);
                if (visibleLayerList != null)
                    gl.IsVisible = visibleLayerList.Contains(iSubLayer);
                iSubLayer++;
                if (!reinit)
                    groupLayer.ChildLayers.Add(gl);
            }
        }

        /// <summary>
        /// Fills image service settings only where the layer still holds a default or null value,
        /// so the first call wins. Prefixes are stripped before enum parsing:
        /// "RSP_BilinearInterpolation" becomes "BilinearInterpolation", and "esriNoDataMatchAny"
        /// becomes "MatchAny". Values that do not parse are ignored.
        /// </summary>
        internal static void ParseImageServiceLayer(ArcGISImageServiceLayer imageLayer, WebMapLayer webMapLayer)
        {
            if (webMapLayer == null)
                return;
            // Band ids are taken only when none are set, and only boxed int entries are kept.
            if (imageLayer.BandIds == null || !imageLayer.BandIds.Any())
            {
                var bandIds = webMapLayer.GetCustomProperty("bandIds") as IEnumerable;
                if (bandIds != null)
                {
                    imageLayer.BandIds = bandIds.OfType<int>().ToArray();
                }
            }
            if (!imageLayer.CompressionQuality.HasValue)
            {
                object compressionQuality = webMapLayer.GetCustomProperty("compressionQuality");
                if (compressionQuality != null)
                {
                    // A compression quality that cannot convert to an int is ignored, and the
                    // property stays unset.
                    try
                    {
                        imageLayer.CompressionQuality = Convert.ToInt32(compressionQuality, CultureInfo.InvariantCulture);
                    }
                    catch { }
                }
            }
            if (imageLayer.ImageFormat == ImageFormat.Default)
            {
                string imageFormat = webMapLayer.GetCustomProperty("format") as string;
                if (!string.IsNullOrEmpty(imageFormat))
                {
                    ImageFormat format;
                    if (Enum.TryParse<ImageFormat>(imageFormat, true, out format))
                    {
                        imageLayer.ImageFormat = format;
                    }
                }
            }
            if (imageLayer.Interpolation == ImageServiceInterpolation.Default)
            {
                string rendering = webMapLayer.GetCustomProperty("interpolation") as string;
                if (!string.IsNullOrEmpty(rendering))
                {
                    rendering = rendering.Replace("RSP_", string.Empty);
                    ImageServiceInterpolation interpolation;
                    if (Enum.TryParse<ImageServiceInterpolation>(rendering, true, out interpolation))
                    {
                        imageLayer.Interpolation = interpolation;
                    }
                }
            }
            if (imageLayer.NoData == null)
            {
                imageLayer.NoData = webMapLayer.GetCustomProperty("noData");
            }
            if (imageLayer.NoDataInterpretation == NoDataInterpretation.Default)
            {
                string noDataInterpretation = webMapLayer.GetCustomProperty("noDataInterpretation") as string;
                if (!string.IsNullOrEmpty(noDataInterpretation))
                {
                    noDataInterpretation = noDataInterpretation.Replace("esriNoData", string.Empty);
                    NoDataInterpretation interpretation;
                    if (Enum.TryParse<NoDataInterpretation>(noDataInterpretation, true, out interpretation))
                    {
                        imageLayer.NoDataInterpretation = interpretation;
                    }
                }
            }
            // The mosaic and rendering rules are read from their custom JSON objects only when the
            // layer has none yet.
            if (imageLayer.MosaicRule == null)
                imageLayer.MosaicRule = Esri.ArcGISRuntime.Layers.MosaicRule.FromDictionary(webMapLayer.GetCustomProperty("mosaicRule") as IDictionary<string, object>);
            if (imageLayer.RenderingRule == null)
                imageLayer.RenderingRule = Esri.ArcGISRuntime.Layers.RenderingRule.FromDictionary(webMapLayer.GetCustomProperty("renderingRule") as IDictionary<string, object>);
            // Unlike the settings above, this runs on every call. A later call with a definition
            // expression overwrites the mosaic rule's where clause.
            if (webMapLayer.LayerDefinition != null && !string.IsNullOrEmpty(webMapLayer.LayerDefinition.DefinitionExpression) && imageLayer.MosaicRule != null)
                imageLayer.MosaicRule.Where = webMapLayer.LayerDefinition.DefinitionExpression;
        }

        /// <summary>
        /// Returns null for a null dictionary, so callers can test the result before handing it to
        /// a FromJson parser.
        /// </summary>
        private static string ToJson(IEnumerable<KeyValuePair<string, object>> dict)
        {
            if (dict == null) return null;
            JsonDictionary jsonDict = new JsonDictionary(dict);
            return jsonDict.Stringify();
        }

        /// <summary>
        /// Applies the descriptions in reverse list order, so the first description in the list is
        /// applied last and its unconditional settings win.
        /// </summary>
        private static void SetBaseLayerProperties(IEnumerable<WebMapLayer> webLayers, Layer layer)
        {
            if (webLayers == null) return;
            foreach (WebMapLayer webLayer in webLayers.Reverse())
                SetBaseLayerProperties(webLayer, layer);
        }

        /// <summary>
        /// Id replaces the ID when it is non-null, and ItemId is used if the ID is still empty.
        /// Visibility, opacity and title are always overwritten. Scales are skipped when NaN or 0,
        /// and MinimumScale is also skipped at double.MaxValue. ShowLegend comes from the feature
        /// collection when one exists. The layer definition is applied last, and its nonzero scales
        /// override these.
        /// </summary>
        private static void SetBaseLayerProperties(WebMapLayer webMapLayer, Layer layer)
        {
            if (webMapLayer.Id != null)
                layer.ID = webMapLayer.Id;
            if (string.IsNullOrEmpty(layer.ID))
                layer.ID = webMapLayer.ItemId;
            layer.IsVisible = webMapLayer.IsVisible;
            layer.Opacity = webMapLayer.Opacity;
            layer.DisplayName = webMapLayer.Title;
            layer.ShowLegend = webMapLayer.FeatureCollection == null ? webMapLayer.ShowLegend : webMapLayer.FeatureCollection.ShowLegend;

            if (!double.IsNaN(webMapLayer.MinimumScale) && webMapLayer.MinimumScale != double.MaxValue && webMapLayer.MinimumScale != 0)
                layer.MinScale = webMapLayer.MinimumScale;
            if (!double.IsNaN(webMapLayer.MaximumScale) && webMapLayer.MaximumScale != 0)
                layer.MaxScale = webMapLayer.MaximumScale;

            ParseLayerDefinition(webMapLayer.LayerDefinition, layer);
        }

        /// <summary>
        /// Sets the sub layer's numeric Id as a string ID. A missing ShowLegend counts as true.
        /// </summary>
        private static void SetBaseLayerProperties(WebMapSubLayer webMapSubLayer, Layer layer)
        {
            if (webMapSubLayer.Id != null)
                layer.ID = webMapSubLayer.Id.Value.ToString();

            layer.ShowLegend = webMapSubLayer.ShowLegend.HasValue ? webMapSubLayer.ShowLegend.Value : true;
        }

        /// <summary>
        /// Requests the service description with f=json and deserializes it into
        /// MapServiceMetaData. A non-success status throws a WebException that carries the numeric
        /// status code and the request. The body is read into a UTF-8 memory stream because
        /// DataContractJsonSerializer reads from a stream.
        /// </summary>
        private static async Task<MapServiceMetaData> GetLayerMetadata(string url, CancellationToken cancellationToken)
        {
            var httpClient = new ArcGISHttpClient();
            var queryParams = new Dictionary<string, string>()
            {
                { "f", "json" }
            };

            using (HttpResponseMessage response = await httpClient.GetOrPostAsync(url, queryParams, cancellationToken))
            {
                if (!response.IsSuccessStatusCode)
                    throw new WebException(string.Format("{0} {1}", (int)response.StatusCode, response.RequestMessage));

                string s = await response.Content.ReadAsStringAsync();
                using (MemoryStream m = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)))
                {
                    DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(MapServiceMetaData));

                    MapServiceMetaData metadata = serializer.ReadObject(m) as MapServiceMetaData;
                    // A body that deserializes to no object throws instead of returning null.
                    if (metadata == null)
                        throw new InvalidOperationException(Properties.Resources.GetString("WebMap_CannotDeserializeMetadata"));

                    return metadata;
                }
            }
        }

        /// <summary>
        /// Adds the fields that type detection and image format choice need to the shared service
        /// info. PixelSizeX stays null when the JSON lacks it, and that null is how a non-image
        /// service is recognized.
        /// </summary>
        [DataContract]
        private class MapServiceMetaData : MapServiceInfoBase
        {
            [DataMember(Name = "type")]
            public string Type { get; internal set; }

            [DataMember(Name = "pixelSizeX", EmitDefaultValue = false)]
            public double? PixelSizeX { get; internal set; }

            [DataMember(Name = "supportedImageFormatTypes", EmitDefaultValue = false)]
            internal string SupportedImageFormatTypesInternal { get; set; }
        }
    }
}
