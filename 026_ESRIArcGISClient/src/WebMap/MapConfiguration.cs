using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using ESRI.ArcGIS.Client.FeatureService;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Client.WebMap.Serializers.Layers;

namespace ESRI.ArcGIS.Client.WebMap
{
    /// <summary>
    /// Handles deserializing WebMap-related JSON resources.
    /// </summary>
    internal class MapConfiguration
    {
        private const string SOURCE_KEY = "source";
        private const string MAP_LAYER_ID_KEY = "mapLayerId";
        private const string NAME_KEY = "name";
        private const string DEFAULT_VISIBILITY_KEY = "defaultVisibility";
        private const string MIN_SCALE_KEY = "minScale";
        private const string MAX_SCALE_KEY = "maxScale";
        private const string SUB_LAYER_IDS_KEY = "subLayerIds";
        private const string POPUP_INFO_KEY = "popupInfo";

        private string proxyUrl;

        /// <summary>
        /// Initializes a new instance of the <see cref="MapConfiguration"/> class.
        /// </summary>
        /// <param name="proxyUrl">The proxy URL.</param>
        /// <param name="bingToken">The Bing Maps token.</param>
        /// <param name="projectionService">An optional projection service for reprojecting certain types of layers.</param>
        public MapConfiguration(string proxyUrl, string bingToken, IProjectionService projectionService)
        {
            // The built-in deserializers are registered here. Assigning LayerDeserializers later
            // replaces them all, so a replacement list must include any built-ins still needed.
            LayerDeserializers = new List<ILayerDeserializer>();

            // Keep some builtin layer type serializers for layer deserialization.
            // Don't use a ConfigurationSection as these should be fairly static in implementation.
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new OpenStreetMapSerializer());
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new WebTiledSerializer());
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new BingMapsSerializer("BingMapsAerial", bingToken));
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new BingMapsSerializer("BingMapsHybrid", bingToken));
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new BingMapsSerializer("BingMapsRoad", bingToken));
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new WmsSerializer());
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new KmlSerializer(proxyUrl));
            ((List<ILayerDeserializer>)LayerDeserializers).Add(new GeoRssSerializer(proxyUrl, projectionService));

            // An empty proxy URL is stored as null, so ArcGISSerializer receives null rather than
            // an empty string.
            if (!string.IsNullOrEmpty(proxyUrl))
            {
                this.proxyUrl = proxyUrl;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="ESRI.ArcGIS.Client.WebMap.Serializers.Layers.ILayerDeserializer"/> items
        /// used to deserialize different layer types.
        /// </summary>
        /// <value>The <see cref="ESRI.ArcGIS.Client.WebMap.Serializers.Layers.ILayerDeserializer"/> items.</value>
        public IEnumerable<ILayerDeserializer> LayerDeserializers
        {
            get;
            set;
        }

        /// <summary>
        /// Loads the layers.
        /// </summary>
        /// <param name="webMap">The WebMap.</param>
        public void LoadAllLayers(WebMap webMap)
        {
            // A web map with a basemap loads the basemap first and then its operational layers.
            // Without a basemap only the operational layers load. With neither, Loaded reports an
            // ArgumentException.
            if (webMap != null)
            {
                if (webMap.BaseMap != null)
                {
                    LoadBaseMapLayers(webMap);
                }
                else if (webMap.OperationalLayers != null)
                {
                    LoadOperationalLayers(webMap, new LayerCollection(), null);
                }
                else
                {
                    ReturnInvalidDocumentException();
                }
            }
            else
            {
                ReturnInvalidDocumentException();
            }
        }

        /// <summary>
        /// Occurs when component layers are deserialized.
        /// </summary>
        public event EventHandler<MapConfigurationLoadedEventArgs> Loaded;

        /// <summary>
        /// Sends a <see cref="Loaded"/> event specifying invalid conditions were found in the web map configuration. 
        /// </summary>
        private void ReturnInvalidDocumentException()
        {
            Exception webmapparseexception = new ArgumentException(ESRI.ArcGIS.Client.Portal.Properties.Resources.MapConfiguration_InvalidDocument);
            // Errors are reported through Loaded rather than thrown. A handler must be attached
            // before loading starts, since the event is raised directly.
            Loaded(this, new MapConfigurationLoadedEventArgs(webmapparseexception));
        }

        /// <summary>
        /// Loads the basemap layers.
        /// </summary>
        /// <param name="webMap">The WebMap.</param>
        private void LoadBaseMapLayers(WebMap webMap)
        {
            BaseMap baseMap = webMap.BaseMap;
            // A basemap without a layer list is handled like a missing basemap.
            if (baseMap != null && baseMap.Layers != null)
            {
                IList<WebMapLayer> baseMapLayers = baseMap.Layers;
                string baseMapTitle = baseMap.Title;

                LoadLayers(baseMapLayers, delegate(LayerCollection result, SpatialReference sref)
                {
                    if (result != null)
                    {
                        foreach (Layer baseMapLayer in result)
                        {
                            // If no name is defined for the baseMap layer,
                            // use the baseMap's name, if defined.
                            baseMapLayer.DisplayName = (baseMapLayer.DisplayName ?? baseMapTitle);
                            // Basemap layers are tagged here so later consumers can tell them
                            // apart from operational layers that end up in the same collection.
                            baseMapLayer.SetValue(Document.IsBaseMapProperty, true);
                        }
                    }

                    if (webMap.OperationalLayers != null)
                    {
                        // Load the operational layers after the basemap layers
                        LoadOperationalLayers(webMap, result, sref);
                    }
                    else
                    {
                        // Return loaded basemap layers
                        Loaded(this, new MapConfigurationLoadedEventArgs(result, sref, null));
                    }
                }, null);
            }
            else
            {
                if (webMap.OperationalLayers != null)
                {
                    // Load operational layers if no baseMap is defined
                    LoadOperationalLayers(webMap, new LayerCollection(), null);
                }
                else
                {
                    // Return empty array of layers
                    Loaded(this, new MapConfigurationLoadedEventArgs(new LayerCollection(), null, null));
                }
            }
        }

        /// <summary>
        /// Loads the operational layers.
        /// </summary>
        /// <param name="webMap">The WebMap.</param>
        /// <param name="layers">The layers from a previous Load operation (typically the baseMap).</param>
        /// <param name="sref">The spatial reference from a previous Load operation (typically the baseMap).</param>
        private void LoadOperationalLayers(WebMap webMap, LayerCollection layers, SpatialReference sref)
        {
            // This returns without raising Loaded. Callers check OperationalLayers first.
            if (webMap == null || webMap.OperationalLayers == null)
            {
                return;
            }

            LoadLayers(webMap.OperationalLayers, delegate(LayerCollection result, SpatialReference sref2)
            {
                foreach (Layer layer in result)
                {
                    // Operational layers are appended after the basemap layers, so they draw above
                    // them.
                    layers.Add(layer);
                }

                Loaded(this, new MapConfigurationLoadedEventArgs(layers, sref2, null));
            }, sref);
        }

        /// <summary>
        /// Loads the layers specified in the web map.
        /// </summary>
        /// <param name="webMapLayers">The web map layers.</param>
        /// <param name="onComplete">The method to invoke when the operation has completed.</param>
        /// <param name="sref">The spatial reference to be used in applying scale settings.</param>
        private void LoadLayers(IEnumerable<WebMapLayer> webMapLayers, Action<LayerCollection, SpatialReference> onComplete, SpatialReference sref)
        {
            LayerCollection result = new LayerCollection();
            // The queue is first-in first-out, so layers are added to the result in web map order
            // despite the variable name. The last entry in the result is the top layer.
            Queue<WebMapLayer> stack = new Queue<WebMapLayer>(webMapLayers);
            ProcessLayerStack(stack, result, sref, onComplete);
        }

        /// <summary>
        /// Processes the layer stack presented by web map layers in the specified WebMap.
        /// </summary>
        /// <param name="stack">The stack of web map layers to process.</param>
        /// <param name="layers">The layers.</param>
        /// <param name="sref">The spatial reference.</param>
        /// <param name="onComplete">The on complete action to perform.</param>
        private void ProcessLayerStack(Queue<WebMapLayer> stack, LayerCollection layers, SpatialReference sref, Action<LayerCollection, SpatialReference> onComplete)
        {
            if (stack.Count > 0)
            {
                // Layers are processed strictly one at a time. The next layer starts only when the
                // current one calls onNextLayer, and it receives the spatial reference that layer
                // reported. So every path through ProcessLayer must call onComplete exactly once:
                // a path that never calls it stalls the whole load and Loaded is never raised, and
                // a path that calls it twice processes the rest of the queue twice.
                Action<SpatialReference> onNextLayer = delegate(SpatialReference sr)
                {
                    ProcessLayerStack(stack, layers, sr, onComplete);
                };

                ProcessLayer(stack.Dequeue(), layers, sref, onNextLayer);
            }
            else
            {
                onComplete(layers, sref);
            }
        }

        /// <summary>
        /// Processes the layer.
        /// Exposed for unit testing purposes.
        /// </summary>
        /// <param name="webMapLayer">The web map layer.</param>
        /// <param name="layers">The layers result.</param>
        /// <param name="sref">The layers spatial reference result.</param>
        /// <param name="onComplete">The layers completion method.</param>
        /// <returns></returns>
        internal void ProcessLayer(WebMapLayer webMapLayer, LayerCollection layers, SpatialReference sref, Action<SpatialReference> onComplete)
        {
            string type = webMapLayer.Type;
            // ArcGISSerializer is the default. It is used when the type is empty and no feature
            // collection is present. A layer typed "CSV" that carries a FeatureCollection is
            // loaded as a feature collection, not as a CSV layer.
            ILayerDeserializer deserializer = new ArcGISSerializer(proxyUrl);
            if (string.IsNullOrEmpty(type) || type == "CSV" || type == "Feature Collection")
            {
                if (webMapLayer.FeatureCollection != null || type == "Feature Collection")
                {
                    // With no deserializer, the fall-through to DeserializeLayer below only calls
                    // onComplete. The group layer, if one was added, is the whole result.
                    deserializer = null;
                    // May be CSV or Feature Collection; cannot distinguish from layer.Type
                    FeatureCollection featureCollection = webMapLayer.FeatureCollection;
                    if (featureCollection != null && featureCollection.SubLayers != null && featureCollection.SubLayers.Any())
                    {
                        Queue<WebMapSubLayer> subLayerStack = new Queue<WebMapSubLayer>(featureCollection.SubLayers);
                        Action callback = delegate
                        {
                            onComplete(sref);
                        };

                        GroupLayer featureCollectionLayers = new GroupLayer();
                        featureCollectionLayers.SetValue(Document.ItemIdProperty, webMapLayer.ItemId);
                        layers.Add(featureCollectionLayers);

                        // From the FeatureCollection JSON spec:
                        // "Each item in the layers array is a Feature layer instance in the feature collection."
                        // Iterated set of subLayers will return each as a FeatureLayer.
                        SetCommonLayerProperties(webMapLayer, featureCollectionLayers, sref);
                        // SetCommonLayerProperties must run before this call. Sublayers with no
                        // name of their own copy the group's DisplayName, which is only filled in
                        // by that call.
                        ProcessFeatureCollectionLayers(subLayerStack, featureCollectionLayers, webMapLayer, 0, callback);
                        return;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(webMapLayer.ItemId))
                        {
                            // There can be no subLayers defined, but the itemId is still important,
                            // so create a GroupLayer to associate the itemId with the web map layer.
                            GroupLayer featureCollectionLayers = new GroupLayer();
                            featureCollectionLayers.SetValue(Document.ItemIdProperty, webMapLayer.ItemId);
                            layers.Add(featureCollectionLayers);
                            SetCommonLayerProperties(webMapLayer, featureCollectionLayers, sref);
                        }
                    }
                }
                else if (type == "CSV")
                {
                    PopupInfo popupInfo = webMapLayer.PopupInfo;
                    CsvLayer csvLayer = new CsvLayer();
                    // Coordinates in the CSV file are read as WGS 84 longitude and latitude.
                    csvLayer.SourceSpatialReference = new SpatialReference(4326);

                    SetCommonLayerProperties(webMapLayer, csvLayer, sref);

                    if (webMapLayer.LayerDefinition != null)
                    {
                        if (webMapLayer.LayerDefinition.Fields != null)
                        {
                            CsvLayer.FieldCollection replacement = new CsvLayer.FieldCollection();
                            foreach (ESRI.ArcGIS.Client.Field field in webMapLayer.LayerDefinition.Fields)
                            {
                                replacement.Add(field);
                            }

                            csvLayer.SourceFields = replacement;
                        }

                        // A renderer from the drawing info is used only when the layer has none.
                        if (webMapLayer.LayerDefinition.DrawingInfo != null && csvLayer.Renderer == null)
                        {
                            csvLayer.Renderer = webMapLayer.LayerDefinition.DrawingInfo.Renderer;
                        }
                    }

                    // HACK: Not an officially supported CSV layer property, but we can handle it to some degree.
                    IDictionary<string, object> locationInfo = webMapLayer.GetCustomProperty("locationInfo") as IDictionary<string, object>;
                    // When locationInfo is present, it must hold a locationType entry. For
                    // "coordinates" it must also hold both field-name entries, since the
                    // dictionary indexer is used rather than a lookup that tolerates absent keys.
                    if (locationInfo != null && (locationInfo["locationType"] as string) == "coordinates")
                    {
                        csvLayer.XFieldName = locationInfo["longitudeFieldName"] as string;
                        csvLayer.YFieldName = locationInfo["latitudeFieldName"] as string;
                    }

                    char? delim = null;
                    string delimiter = webMapLayer.GetCustomProperty("columnDelimiter") as string;
                    if (delimiter != null)
                    {
                        // Surrounding quotes are removed and only the first remaining character is
                        // used. For example, "';'" gives ';' and "||" gives '|'. A value that is
                        // empty or only quotes falls back to ",".
                        delimiter = delimiter.Trim(new char[] { '\'', '\"' });
                        if (delimiter.Length > 0)
                        {
                            delim = delimiter[0];
                        }
                    }
                    csvLayer.ColumnDelimiter = delim.HasValue ? delim.Value.ToString() : ",";

                    // Point to the CSV file to load.
                    csvLayer.Url = webMapLayer.Url;

                    // Set MapTip to PopupInfoInfoTemplate, and Identify tool will pick it up
                    DataTemplate popupInfoTemplate = popupInfo != null ? popupInfo.GeneratePopupInfoTemplate() : null;
                    csvLayer.SetValue(Document.PopupTemplateProperty, popupInfoTemplate);

                    ContentPresenter cp = new ContentPresenter { ContentTemplate = popupInfoTemplate };
                    Border border = new Border
                    {
                        Background = new SolidColorBrush(new Color { A = 255, R = 245, G = 245, B = 245 }),
                        BorderBrush = new SolidColorBrush(Colors.Black),
                        BorderThickness = new Thickness(0.75),
                        UseLayoutRounding = true,
                        Padding = new Thickness(10),
                        Child = new ScrollViewer
                        {
                            BorderBrush = new SolidColorBrush(Colors.Transparent),
                            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
                            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                            Content = cp,
                            MaxHeight = 320,
                            MaxWidth = 250
                        }
                    };
                    // Whatever DataContext the border receives becomes the presenter's Content.
                    // The empty-string fallback is used while no DataContext is available.
                    Binding binding = new Binding("DataContext")
                    {
                        Mode = BindingMode.OneWay,
                        Source = border,
                        FallbackValue = string.Empty
                    };
                    cp.SetBinding(ContentPresenter.ContentProperty, binding);

                    // Set the hideDelay for the MapTip to 0.75 seconds to give time for hyperlink to be clicked
                    border.SetValue(GraphicsLayer.MapTipHideDelayProperty, TimeSpan.FromMilliseconds(750));

                    // A map tip is attached only when a pop-up template exists, and the layer
                    // otherwise shows none.
                    csvLayer.MapTip = popupInfoTemplate != null ? border : null;

                    layers.Add(csvLayer);
                    onComplete(sref);
                    return;
                }
            }
            else
            {
                deserializer = null;
                foreach (ILayerDeserializer temp in LayerDeserializers)
                {
                    if (temp.TypeID == type)
                    {
                        // There is no break, so if several deserializers share a TypeID the last
                        // one in the list wins. A type with no match leaves deserializer null, and
                        // the layer is skipped by calling onComplete.
                        deserializer = temp;
                    }
                }
            }

            DeserializeLayer(layers, sref, onComplete, webMapLayer, deserializer);
        }

        /// <summary>
        /// Deserializes a layer.
        /// </summary>
        /// <param name="layers">The layers.</param>
        /// <param name="sref">The sref.</param>
        /// <param name="onComplete">The on complete.</param>
        /// <param name="webMapLayer">The web map layer.</param>
        /// <param name="deserializer">The deserializer.</param>
        private static void DeserializeLayer(LayerCollection layers, SpatialReference sref, Action<SpatialReference> onComplete, WebMapLayer webMapLayer, ILayerDeserializer deserializer)
        {
            if (deserializer != null)
            {
                // Get list of fields from webMapLayer and add it to propert bag. Some layer require access to the fields
                // but don't have a serialized version of the webMapLayer (which includes this)
                PropertyDictionary webmapdata = new PropertyDictionary(WebMapObject.ToDictionary(webMapLayer));

                deserializer.Deserialize(webMapLayer, sref, delegate(Layer layer, SpatialReference sr)
                {
                    if (layer != null)
                    {
                        // The first spatial reference reported by a deserializer is adopted only
                        // when none was known yet. The captured sref is what gets passed on
                        // through onComplete, so it flows to every later layer and later layers
                        // never replace it.
                        if (sr != null && sref == null)
                        {
                            sref = sr;
                        }

                        SetCommonLayerProperties(webMapLayer, layer, sref);

                        layer.SetValue(Document.WebMapDataProperty, webmapdata);
                        string itemId = webMapLayer.ItemId;
                        if (!string.IsNullOrEmpty(itemId))
                        {
                            layer.SetValue(Document.ItemIdProperty, itemId);
                        }

                        layers.Add(layer);
                        if (layer is FeatureLayer)
                        {
                            Action callback = delegate
                            {
                                onComplete(sref);
                            };

                            SetFeatureLayerPopup(webMapLayer.PopupInfo, layer as FeatureLayer, callback);
                        }
                        else
                        {
                            // This only affects ArcGISDynamicMapServiceLayer. Other layer types
                            // pass through unchanged.
                            SetSubLayerDefinitions(webMapLayer.SubLayers, layer);

                            if (webMapLayer.SubLayers != null && (layer is ArcGISDynamicMapServiceLayer || layer is ArcGISTiledMapServiceLayer))
                            {
                                Action callback = delegate
                                {
                                    onComplete(sref);
                                };

                                SetLayerPopupTemplates(webMapLayer.SubLayers, layer, callback);
                            }
                            else if (layer is ArcGISImageServiceLayer)
                            {
                                Action callback = delegate
                                {
                                    onComplete(sref);
                                };

                                SetImageServiceLayerPopup(webMapLayer.PopupInfo, layer as ArcGISImageServiceLayer, callback);
                            }
                            else
                            {
                                onComplete(sref);
                            }
                        }
                    }
                    else
                    {
                        onComplete(sref);
                    }
                });
            }
            else
            {
                onComplete(sref);
            }
        }

        /// <summary>
        /// Sets created ArcGISDynamicLayer objects LayerDefinitions and LayerDrawingOptions (if applicable) based on the specified sublayers.
        /// </summary>
        /// <param name="subLayers">The sub layers.</param>
        /// <param name="layer">The map service layer.</param>
        internal static void SetSubLayerDefinitions(IList<WebMapSubLayer> subLayers, Layer layer)
        {
            ArcGISDynamicMapServiceLayer mapLayer = layer as ArcGISDynamicMapServiceLayer;

            // This is to support mapLayerOptions and layerDefinition.definitionExpression
            // which is not supported out-of-the-box in the SDK.
            if (subLayers != null && mapLayer != null && mapLayer.LayerDrawingOptions == null && mapLayer.DynamicLayerInfos == null)
            {
                foreach (WebMapSubLayer subLayer in subLayers)
                {
                    if (subLayer.LayerDefinition != null && subLayer.Id != null)
                    {
                        #region LayerDefinitions

                        // DefinitionExpression
                        if ((mapLayer.LayerDefinitions == null || !mapLayer.LayerDefinitions.Any(l => l.LayerID == subLayer.Id.Value))
                            && !string.IsNullOrEmpty(subLayer.LayerDefinition.DefinitionExpression))
                        {
                            if (mapLayer.LayerDefinitions == null)
                            {
                                mapLayer.LayerDefinitions = new System.Collections.ObjectModel.ObservableCollection<ESRI.ArcGIS.Client.LayerDefinition>();
                            }

                            mapLayer.LayerDefinitions.Add(new ESRI.ArcGIS.Client.LayerDefinition
                            {
                                LayerID = subLayer.Id.Value,
                                Definition = subLayer.LayerDefinition.DefinitionExpression
                            });
                        }

                        #endregion

                        #region LayerDrawingOptions

                        // Renderer
                        if ((mapLayer.LayerDrawingOptions == null || !mapLayer.LayerDrawingOptions.Any(l => l.LayerID == subLayer.Id.Value))
                            && subLayer.LayerDefinition.DrawingInfo != null && subLayer.LayerDefinition.DrawingInfo.Renderer != null)
                        {
                            if (mapLayer.LayerDrawingOptions == null)
                            {
                                mapLayer.LayerDrawingOptions = new LayerDrawingOptionsCollection();
                            }

                            mapLayer.LayerDrawingOptions.Add(new LayerDrawingOptions
                            {
                                LayerID = subLayer.Id.Value,
                                Renderer = subLayer.LayerDefinition.DrawingInfo.Renderer
                            });
                        }

                        #endregion

                        #region DynamicLayerInfos

                        if ((mapLayer.DynamicLayerInfos == null || !mapLayer.DynamicLayerInfos.Any(l => l.ID == subLayer.Id.Value)))
                        {
                            IDictionary<string, object> source = subLayer.LayerDefinition.GetCustomProperty(SOURCE_KEY) as IDictionary<string, object>;
                            if (source != null && source.ContainsKey(MAP_LAYER_ID_KEY) && source[MAP_LAYER_ID_KEY] != null)
                            {
                                // mapLayerId must be convertible to an integer. A non-numeric
                                // string throws a FormatException here.
                                int mapLayerID = Convert.ToInt32(source[MAP_LAYER_ID_KEY], CultureInfo.InvariantCulture);

                                if (mapLayer.DynamicLayerInfos == null)
                                {
                                    mapLayer.DynamicLayerInfos = new DynamicLayerInfoCollection();
                                }

                                object objDefaultVisibility = subLayer.GetCustomProperty(DEFAULT_VISIBILITY_KEY);

                                DynamicLayerInfo dynamicLayerInfo = new DynamicLayerInfo
                                {
                                    ID = subLayer.Id.Value,
                                    Source = new LayerMapSource { MapLayerID = mapLayerID },
                                    Name = Convert.ToString(subLayer.GetCustomProperty(NAME_KEY), CultureInfo.InvariantCulture),
                                    MinScale = Convert.ToDouble(subLayer.GetCustomProperty(MIN_SCALE_KEY), CultureInfo.InvariantCulture),
                                    MaxScale = Convert.ToDouble(subLayer.GetCustomProperty(MAX_SCALE_KEY), CultureInfo.InvariantCulture),
                                    DefaultVisibility = (objDefaultVisibility != null) ? Convert.ToBoolean(objDefaultVisibility, CultureInfo.InvariantCulture) : true
                                };

                                System.Collections.IEnumerable subLayerIds = subLayer.GetCustomProperty(SUB_LAYER_IDS_KEY) as System.Collections.IEnumerable;
                                if (subLayerIds != null)
                                {
                                    // Only entries that are boxed int values are kept. Ids stored
                                    // as other numeric types are dropped.
                                    dynamicLayerInfo.SubLayerIds = subLayerIds.OfType<int>().ToArray();
                                }

                                mapLayer.DynamicLayerInfos.Add(dynamicLayerInfo);
                            }
                        }

                        #endregion
                    }

                    // ShowLegend
                    if (subLayer.ShowLegend != null)
                    {
                        if (!subLayer.ShowLegend.Value)
                        {
                            if (subLayer.Id != null)
                            {
                                if (mapLayer.HideLegendLayers == null)
                                {
                                    mapLayer.HideLegendLayers = new List<int>();
                                }

                                mapLayer.HideLegendLayers.Add(subLayer.Id.Value);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Processes the feature collection sub layers for the specified WebMap.
        /// </summary>
        /// <param name="subLayerStack">The stack of sub layers to process.</param>
        /// <param name="featureCollectionLayers">The FeatureCollection group layer.</param>
        /// <param name="webMapLayer">The web map layer.</param>
        /// <param name="subLayerID">The sub layer id.</param>
        /// <param name="callback">The callback.</param>
        internal static void ProcessFeatureCollectionLayers(Queue<WebMapSubLayer> subLayerStack, GroupLayer featureCollectionLayers, WebMapLayer webMapLayer, int subLayerID, Action callback)
        {
            // From the FeatureCollection JSON spec:
            // "Each item in the layers array is a Feature layer instance in the feature collection."
            // All sublayers are treated as FeatureLayers.
            if (subLayerStack != null && subLayerStack.Count > 0)
            {
                WebMapSubLayer subLayer = subLayerStack.Dequeue();
                IDictionary<string, object> dictionary = WebMapObject.ToDictionary(subLayer);

                FeatureLayer layer = FeatureLayer.FromDictionary(dictionary);
                if (subLayer.LayerDefinition != null &&
                    subLayer.LayerDefinition.DrawingInfo != null &&
                    subLayer.LayerDefinition.DrawingInfo.Renderer != null)
                {
                    layer.Renderer = subLayer.LayerDefinition.DrawingInfo.Renderer;
                }

                layer.RendererTakesPrecedence = false;
                // The layer falls back to the group's DisplayName when the feature collection's
                // layer has no name.
                layer.DisplayName = !string.IsNullOrEmpty(layer.LayerInfo.Name) ? layer.LayerInfo.Name : featureCollectionLayers.DisplayName;
                if (webMapLayer.VisibleLayers != null)
                {
                    // When VisibleLayers is given, a sublayer is visible only if its position is
                    // listed there. Otherwise the layer keeps the visibility read from the
                    // dictionary.
                    layer.Visible = webMapLayer.VisibleLayers.Contains(subLayerID);
                }

                layer.SetValue(Document.WebMapDataProperty, dictionary);

                Action onPopupSet = delegate
                {
                    featureCollectionLayers.ChildLayers.Add(layer);
                    // The child is added only after its pop-up is set and before recursing, so
                    // ChildLayers keeps the sublayer order. subLayerID counts sublayers from 0 and
                    // serves as the index that is looked up in VisibleLayers.
                    ProcessFeatureCollectionLayers(subLayerStack, featureCollectionLayers, webMapLayer, subLayerID + 1, callback);
                };

                SetFeatureLayerPopup(subLayer.PopupInfo, layer, onPopupSet);
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Sets common layer properties on the specified Layer given an associated WebMapLayer.
        /// </summary>
        /// <param name="webMapLayer">The WebMapLayer associcated with the Layer to apply the properties to.</param>
        /// <param name="layer">The Layer the properties are applied to.</param>
        /// <param name="sref">The associated spatial reference.</param>
        internal static void SetCommonLayerProperties(WebMapLayer webMapLayer, Layer layer, SpatialReference sref)
        {
            // Set known layer properties before model properties.
            // These settings can be overridden by the model.
            if (layer.Visible)
            {
                // Keep in mind the accessor here is WebMapLayer.Visibility (without the 'le').
                layer.Visible = webMapLayer.Visibility;
            }

            // The ID is chosen in this order: an ID already set by the deserializer, then the
            // layer id from the web map, then the item id.
            if (string.IsNullOrEmpty(layer.ID))
            {
                // Prefer an id for the layer defined in the JSON description of the layer, if available.
                if (!string.IsNullOrEmpty(webMapLayer.Id))
                {
                    layer.ID = webMapLayer.Id;
                }
                else if (!string.IsNullOrEmpty(webMapLayer.ItemId))
                {
                    // Otherwise, assign the ID the layer's ItemId, if available (typical usage).
                    layer.ID = webMapLayer.ItemId;
                }
            }

            // Opacity is read as 1 meaning untouched. For example, a deserializer value of 0.5 is
            // kept, and the web map opacity replaces only 1.
            if (layer.Opacity == 1)
            {
                layer.Opacity = webMapLayer.Opacity;
            }

            if (string.IsNullOrEmpty(layer.DisplayName) && !string.IsNullOrEmpty(webMapLayer.Title))
            {
                layer.DisplayName = webMapLayer.Title;
            }

            // ShowLegend is always overwritten. For feature collections the collection's own flag
            // is used instead of the layer's.
            layer.ShowLegend = (webMapLayer.FeatureCollection != null) ?
                webMapLayer.FeatureCollection.ShowLegend : webMapLayer.ShowLegend;

            // JSON pretty much always sets MaximumScale, but since GraphicsServiceLayers seem to load more
            // frequently in this context, it is worth checking to see if MinimumResolution is also being set
            // to ensure that these don't interfere with tiled map service layers.
            if (webMapLayer.MinimumScale != double.MaxValue && webMapLayer.MinimumScale != 0)
            {
                layer.MaximumResolution = Geometry.Geometry.GetResolution(webMapLayer.MinimumScale, sref, 96);
            }

            if (webMapLayer.MaximumScale != 0)
            {
                layer.MinimumResolution = Geometry.Geometry.GetResolution(webMapLayer.MaximumScale, sref, 96);
            }

            // Apply the scale settings from the feature's LayerDefinition if the web map layer
            // was not defined with values.
            if (webMapLayer.LayerDefinition != null)
            {
                // LayerDefinition scales apply only while the layer still reports a zero scale. A
                // definition minimum scale of 0 removes the zoom-out limit by using infinite
                // resolution.
                if (layer.MinimumScale == 0)
                {
                    double minimumScale = webMapLayer.LayerDefinition.MinimumScale;
                    layer.MaximumResolution = minimumScale == 0 ? double.PositiveInfinity : Geometry.Geometry.GetResolution(minimumScale, sref, 96);
                }

                if (layer.MaximumScale == 0)
                {
                    double maximumScale = webMapLayer.LayerDefinition.MaximumScale;
                    layer.MinimumResolution = Geometry.Geometry.GetResolution(maximumScale, sref, 96);
                }
            }
        }

        /// <summary>
        /// Sets FeatureLayer definition expression and renderer based on considering the 'layer' from LayerDefinition.
        /// </summary>
        /// <param name="layerDefinition">Content source definition.</param>
        /// <param name="featureLayer">The feature layer.</param>
        internal static void SetFeatureLayerDefinition(LayerDefinition layerDefinition, FeatureLayer featureLayer)
        {
            if (layerDefinition != null)
            {
                // A renderer and a definition expression from the LayerDefinition fill only values
                // the feature layer does not already have.
                if (layerDefinition.DrawingInfo != null && featureLayer.Renderer == null)
                {
                    featureLayer.Renderer = layerDefinition.DrawingInfo.Renderer;
                }

                if (layerDefinition.DefinitionExpression != null && string.IsNullOrEmpty(featureLayer.Where))
                {
                    featureLayer.Where = layerDefinition.DefinitionExpression;
                }
            }
        }

        /// <summary>
        /// Sets FeatureLayer pop-up such that its DataTemplate is applied to the dependency property PopupTemplateProperty.
        /// If pop-ups are not being used in the web map the action is invoked w/o creating the pop-up.
        /// </summary>
        /// <param name="item">information used to create pop-up and apply.</param>
        /// <param name="featureLayer">The feature layer.</param>
        /// <param name="callback">The callback.</param>
        internal static void SetFeatureLayerPopup(IDictionary<string, object> item, FeatureLayer featureLayer, Action callback)
        {
            // item must not be null. A popupInfo entry that is not a dictionary is treated as
            // absent.
            IDictionary<string, object> popupInfoDictionary = item.ContainsKey(POPUP_INFO_KEY) ?
                item[POPUP_INFO_KEY] as IDictionary<string, object> : null;
            PopupInfo popupInfo = popupInfoDictionary == null ? null : WebMapObject.FromDictionary<PopupInfo>(popupInfoDictionary);

            SetFeatureLayerPopup(popupInfo, featureLayer, callback);
        }

        /// <summary>
        /// Sets FeatureLayer pop-up such that its DataTemplate is applied to the dependency property PopupTemplateProperty.
        /// If pop-ups are not being used in the web map the action is invoked w/o creating the pop-up.
        /// </summary>
        /// <param name="popupInfo">Information used to create pop-up and apply.</param>
        /// <param name="featureLayer">The feature layer.</param>
        /// <param name="callback">The callback.</param>
        internal static void SetFeatureLayerPopup(PopupInfo popupInfo, FeatureLayer featureLayer, Action callback)
        {
            // A pop-up template already present on the layer is left as is, and the callback runs
            // at once.
            object o = featureLayer.GetValue(Document.PopupTemplateProperty);
            if (popupInfo != null && o == null)
            {
                // Use a separate feature layer to obtain the layer metadata when the given layer has none yet.
                FeatureLayer fl = featureLayer.LayerInfo != null ? featureLayer : new FeatureLayer
                {
                    DisableClientCaching = featureLayer.DisableClientCaching,
                    Url = featureLayer.Url,
                    ProxyUrl = featureLayer.ProxyUrl
                };

                // The handler detaches itself first, so a later Initialized event on the same
                // layer cannot rebuild the template or call the callback a second time.
                EventHandler<EventArgs> initialized = null;
                initialized = delegate
                {
                    fl.Initialized -= initialized;

                    // Apply Layer metadata.
                    popupInfo.LayerInfo = fl.LayerInfo;

                    DataTemplate popupInfoTemplate = popupInfo.GeneratePopupInfoTemplate();
                    featureLayer.SetValue(Document.PopupTemplateProperty, popupInfoTemplate);

                    ContentPresenter cp = new ContentPresenter { ContentTemplate = popupInfoTemplate };
                    Border border = new Border
                    {
                        Background = new SolidColorBrush(new Color { A = 255, R = 245, G = 245, B = 245 }),
                        BorderBrush = new SolidColorBrush(Colors.Black),
                        BorderThickness = new Thickness(0.75),
                        UseLayoutRounding = true,
                        Padding = new Thickness(10),
                        Child = new ScrollViewer
                        {
                            BorderBrush = new SolidColorBrush(Colors.Transparent),
                            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
                            VerticalScrollBarVisibility = ScrollBarVisibility.Auto,
                            Content = cp,
                            MaxHeight = 320,
                            MaxWidth = 250
                        }
                    };
                    Binding binding = new Binding("DataContext")
                    {
                        Mode = BindingMode.OneWay,
                        Source = border,
                        FallbackValue = string.Empty
                    };
                    cp.SetBinding(ContentPresenter.ContentProperty, binding);

                    // Set the hideDelay for the MapTip to 0.75 seconds to give time for hyperlink to be clicked
                    border.SetValue(GraphicsLayer.MapTipHideDelayProperty, TimeSpan.FromMilliseconds(750));

                    featureLayer.MapTip = border;

                    // Return when pop-up creation is complete.
                    callback();
                };

                // Failure is only observed here. The callback runs from the Initialized handler
                // alone.
                fl.InitializationFailed += (a, b) => { return; };   // Added to keep silverlight silent about this warning.
                fl.Initialized += initialized;
                fl.Initialize();
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Sets layer pop-ups such that its DataTemplates are applied to the dependency property PopupTemplatesProperty.
        /// If pop-ups are not being used in the web map the action is invoked w/o creating the pop-ups.
        /// </summary>
        /// <param name="webMapSubLayers">Information used to extract pop-ups to create and apply.</param>
        /// <param name="layer">The map service layer.</param>
        /// <param name="callback">The callback.</param>
        internal static void SetLayerPopupTemplates(IList<WebMapSubLayer> webMapSubLayers, Layer layer, Action callback)
        {
            // AGS version check for IServiceInfo work-around for ArcGISServerVersionForRest.
            double ags = (double)layer.GetValue(ArcGISServerVersionProperty);
            // Before the version check, the attached property defaults to 0.0. A layer that was
            // never tagged therefore takes the path below that builds templates without querying
            // layer metadata.
            bool queryServiceInfo = ags >= 10;

            if (webMapSubLayers != null)
            {
                Action<int, FeatureLayerInfo> addPopupTemplate;
                Action setPopupTemplates;

                IDictionary<int, DataTemplate> popupTemplates = new Dictionary<int, DataTemplate>();
                // Only sublayers with both a pop-up and an id take part. Sublayers missing either
                // get no template.
                List<KeyValuePair<int, PopupInfo>> layers = webMapSubLayers.Where(webMapSubLayer => webMapSubLayer.PopupInfo != null && webMapSubLayer.Id.HasValue)
                    .Select(webMapSubLayer => new KeyValuePair<int, PopupInfo>(Convert.ToInt32(webMapSubLayer.Id.Value), webMapSubLayer.PopupInfo))
                    .ToList();

                addPopupTemplate = delegate(int id, FeatureLayerInfo layerInfo)
                {
                    // If two sublayers share an id, FirstOrDefault picks the first one's
                    // PopupInfo.
                    if (layers.Any(i => i.Key == id))
                    {
                        PopupInfo popupInfo = layers.FirstOrDefault(i => i.Key == id).Value;
                        popupInfo.LayerInfo = layerInfo;
                        popupTemplates[id] = popupInfo.GeneratePopupInfoTemplate();
                    }
                };

                setPopupTemplates = delegate
                {
                    // Templates already stored on the layer take precedence. New templates only
                    // fill ids the layer lacks, and then the stored dictionary is reused as the
                    // result.
                    IDictionary<int, DataTemplate> delayedPopupTemplates = layer.GetValue(Document.PopupTemplatesProperty) as IDictionary<int, DataTemplate>;
                    if (delayedPopupTemplates != null)
                    {
                        // Apply previous pop-ups.
                        foreach (int id in popupTemplates.Keys)
                        {
                            if (!delayedPopupTemplates.ContainsKey(id))
                            {
                                delayedPopupTemplates[id] = popupTemplates[id];
                            }
                        }

                        popupTemplates = delayedPopupTemplates;
                    }

                    layer.SetValue(Document.PopupTemplatesProperty, popupTemplates);
                    callback();
                };

                if (!queryServiceInfo)
                {
                    foreach (KeyValuePair<int, PopupInfo> item in layers)
                    {
                        addPopupTemplate(item.Key, null);
                    }

                    setPopupTemplates();
                    return;
                }

                // Doing pop-up inspection might only include a subset of popups for a given layer.
                // MapService.GetAllDetails will perform a Map query against the service - every layer.
                // So - check how many pop-ups are required for the layer.
                Action<FeatureLayerInfo, Exception> onGetDetailsCompleted = delegate(FeatureLayerInfo layerInfo, Exception exception)
                {
                    if (layerInfo != null)
                    {
                        addPopupTemplate(layerInfo.Id, layerInfo);
                    }
                };

                Action<IDictionary<int, FeatureLayerInfo>, Exception> onGetAllDetailsCompleted = delegate(IDictionary<int, FeatureLayerInfo> layerInfoLookup, Exception exception)
                {
                    if (layerInfoLookup != null)
                    {
                        foreach (KeyValuePair<int, FeatureLayerInfo> item in layerInfoLookup)
                        {
                            addPopupTemplate(item.Key, item.Value);
                        }
                    }

                    setPopupTemplates();
                };

                if (layer is ArcGISDynamicMapServiceLayer)
                {
                    ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
                    // A single pop-up sublayer is fetched with GetDetails. Two or more sublayers
                    // are fetched with one GetAllDetails call, which queries every layer of the
                    // service.
                    if (layers.Count == 1)
                    {
                        foreach (KeyValuePair<int, PopupInfo> item in layers)
                        {
                            dynamicLayer.GetDetails(item.Key, onGetDetailsCompleted);
                        }

                        setPopupTemplates();
                    }
                    else
                    {
                        dynamicLayer.GetAllDetails(onGetAllDetailsCompleted);
                    }
                }
                else if (layer is ArcGISTiledMapServiceLayer)
                {
                    ArcGISTiledMapServiceLayer tiledLayer = layer as ArcGISTiledMapServiceLayer;

                    // Accessing layers that have a URL associated with them (also for mapLayerOptions).
                    Dictionary<int, string> layersWithUrls = new Dictionary<int, string>();
                    foreach (KeyValuePair<int, string> pair in webMapSubLayers
                        .Where(webMapSubLayer => !string.IsNullOrEmpty(webMapSubLayer.LayerUrl) && webMapSubLayer.Id.HasValue)
                        .Select(webMapSubLayer => new KeyValuePair<int, string>(Convert.ToInt32(webMapSubLayer.Id.Value), webMapSubLayer.LayerUrl)))
                    {
                        layersWithUrls[pair.Key] = pair.Value;
                    }

                    if (layersWithUrls.Count > 0)
                    {
                        // Store this for post-initialiation data queries (e.g. Identify, Query)
                        layer.SetValue(Document.LayerUrlsProperty, layersWithUrls);

                        int initializedLayers = 0;
                        int expectedLayers = layers.Count(i => layersWithUrls.ContainsKey(i.Key));
                        // When no pop-up sublayer has its own URL, nothing below will initialize.
                        // The templates are stored immediately so the callback still fires.
                        if (expectedLayers == 0)
                        {
                            setPopupTemplates();
                        }

                        // A failed initialization still counts toward expectedLayers. This lets
                        // one unreachable sublayer URL finish the count without blocking the
                        // callback, and it leaves that id without a template.
                        EventHandler<EventArgs> onInitializationFailed = delegate
                        {
                            initializedLayers++;
                            if (initializedLayers == expectedLayers)
                            {
                                setPopupTemplates();
                            }
                        };

                        foreach (KeyValuePair<int, PopupInfo> item in layers)
                        {
                            if (layersWithUrls.ContainsKey(item.Key))
                            {
                                string url = layersWithUrls[item.Key];
                                // The ID carries the sublayer id as text so the Initialized
                                // handler can recover it. featureLayer is declared inside the
                                // loop, so each handler captures its own instance.
                                FeatureLayer featureLayer = new FeatureLayer { ID = item.Key.ToString(), Url = url };
                                featureLayer.InitializationFailed += onInitializationFailed;
                                featureLayer.Initialized += delegate
                                {
                                    initializedLayers++;
                                    addPopupTemplate(Convert.ToInt32(featureLayer.ID), featureLayer.LayerInfo);
                                    if (initializedLayers == expectedLayers)
                                    {
                                        setPopupTemplates();
                                    }
                                };

                                featureLayer.Initialize();
                            }
                        }
                    }
                    else
                    {
                        if (layers.Count == 1)
                        {
                            foreach (KeyValuePair<int, PopupInfo> item in layers)
                            {
                                tiledLayer.GetDetails(item.Key, onGetDetailsCompleted);
                            }

                            setPopupTemplates();
                        }
                        else
                        {
                            tiledLayer.GetAllDetails(onGetAllDetailsCompleted);
                        }
                    }
                }
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Sets 'ArcGISImageServiceLayer' pop-up such that its DataTemplate is applied to the dependency property PopupTemplateProperty.
        /// If pop-ups are not being used in the web map the action is invoked w/o creating the pop-up.
        /// </summary>
        /// <param name="popupInfo">Information used to create pop-up and apply.</param>
        /// <param name="imageServiceLayer">The Image Service Layer.</param>
        /// <param name="callback">The callback.</param>
        internal static void SetImageServiceLayerPopup(PopupInfo popupInfo, ArcGISImageServiceLayer imageServiceLayer, Action callback)
        {
            object o = imageServiceLayer.GetValue(Document.PopupTemplateProperty);
            if (popupInfo != null && o == null)
            {
                // Layer metadata for the pop-up is fetched by pointing a temporary FeatureLayer at
                // the image service URL.
                FeatureLayer fl = new FeatureLayer { Url = imageServiceLayer.Url, ProxyUrl = imageServiceLayer.ProxyURL };

                EventHandler<EventArgs> initialized = null;
                initialized = delegate
                {
                    fl.Initialized -= initialized;

                    // Apply Layer metadata.
                    popupInfo.LayerInfo = fl.LayerInfo;

                    // Try to get the RAT, but failing that, no biggie.
                    Action<FeatureSet, Exception> onGetRasterAttributeTableCompleted = null;

                    onGetRasterAttributeTableCompleted = delegate(FeatureSet featureSet, Exception exception)
                    {
                        // The raster attribute table is optional. On error or an empty result, the
                        // template is still generated without it and the callback still runs.
                        if (exception == null && featureSet != null)
                        {
                            popupInfo.RasterAttributeTable = featureSet;
                        }

                        DataTemplate popupInfoTemplate = popupInfo.GeneratePopupInfoTemplateForImageService();
                        imageServiceLayer.SetValue(Document.PopupTemplateProperty, popupInfoTemplate);

                        callback();
                    };

                    imageServiceLayer.GetRasterAttributeTable(onGetRasterAttributeTableCompleted);
                };

                fl.InitializationFailed += (a, b) => { return; };   // Added to keep silverlight silent about this warning.
                fl.Initialized += initialized;
                fl.Initialize();
            }
            else
            {
                callback();
            }
        }

        /// <summary>
        /// Helper method to apply a proxy based on the specified URL.
        /// </summary>
        /// <param name="proxyUrl">The proxy URL.</param>
        /// <param name="url">The base URL for the intended service.</param>
        /// <returns>A URI that may uses the proxy URL or the base URL, as appropriate.</returns>
        internal static Uri PrefixProxy(string proxyUrl, string url)
        {
            // With no proxy the URL is returned as given, and a relative URL is accepted.
            if (string.IsNullOrEmpty(proxyUrl))
            {
                return new Uri(url, UriKind.RelativeOrAbsolute);
            }

            string proxy = proxyUrl;
            if (!proxy.Contains("?"))
            {
                if (!proxy.EndsWith("?"))
                {
                    proxy = proxyUrl + "?";
                }
            }
            else if (!proxy.EndsWith("&"))
            {
                proxy = proxyUrl + "&";
            }

            UriBuilder uri = new UriBuilder(proxy);
            // On read, UriBuilder.Query includes the leading '?', and on write the setter adds one
            // again. Trimming avoids a doubled '?'. Example: proxy "p" gives "p?" + url, and proxy
            // "p?a=1" gives "p?a=1&" + url. The target URL is appended unencoded.
            uri.Query = uri.Query.TrimStart('?') + url;
            return uri.Uri;
        }

        #region Constants

        private static string[] LAT_FIELDS = new string[] { "lat", "latitude", "y", "ycenter", "latitude83", "latdecdeg", "point-y" };

        private static string[] LON_FIELDS = new string[] { "lon", "lng", "long", "longitude", "x", "xcenter", "longitude83", "longdecdeg", "point-x" };

        #endregion

        #region Properties

        /// <summary>
        /// IsReferenceProperty property that should be used to indicate whether a layer is a reference layer.
        /// Reference layers will have a transparency set when displayed in a tabbed layout and should not be drawn
        /// when using the split layout.
        /// </summary>
        /// <example>
        /// layer.SetValue(MapConfiguration.IsReferenceProperty, true);
        /// </example>
        public static readonly DependencyProperty IsReferenceProperty = DependencyProperty.RegisterAttached(
            "IsReference",
            typeof(bool),
            typeof(Layer),
            new PropertyMetadata(false));

        /// <summary>
        /// ArcGIS Server version property.
        /// </summary>
        /// <example>
        /// layer.SetValue(ArcGISServerVersionProperty, 10.0);
        /// </example>
        internal static readonly DependencyProperty ArcGISServerVersionProperty =
            DependencyProperty.RegisterAttached("ArcGISServerVersion", typeof(double), typeof(Layer), new PropertyMetadata(0.0));
        #endregion
    }
}
