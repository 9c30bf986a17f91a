/*
 * Loads a portal web map into a WPF Map and publishes a Map back to the portal as a web map item.
 * When loading, it fetches the web map, patches feature-collection type definitions, and converts
 * it with a Document. It then gathers the related application configuration and any dynamic layer
 * item data before rebuilding the target map's layers on the map's dispatcher thread. When
 * publishing, it first writes the web map item, then a related application configuration item,
 * then applies sharing. Layer state moves between these paths through attached properties such as
 * the web map data dictionary, base map flag, layer name, and dynamic item id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Media;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Bing;
using ESRI.ArcGIS.Client.FeatureService.Symbols;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Portal;
using ESRI.ArcGIS.Client.Projection;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using ESRI.ArcGIS.Client.Toolkit.DataSources;
using ESRI.ArcGIS.Client.Tasks.Utils.JSON;
using ESRI.ArcGIS.Client.WebMap;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using ESRI.ArcGIS.Mapping.ArcGISOnline.Publishing;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF.Resources;
using FieldInfo = ESRI.ArcGIS.Client.WebMap.FieldInfo;
using Geometry = ESRI.ArcGIS.Client.Geometry.Geometry;
using SimpleMarkerSymbol = ESRI.ArcGIS.Client.FeatureService.Symbols.SimpleMarkerSymbol;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    /// <summary>
    /// Stateless static helper. Every public entry point reports its outcome through callbacks that
    /// usually fire after the method has returned, so callers must not assume the map has changed
    /// when the call comes back.
    /// </summary>
    public class WebMapHelper
    {
        #region Open WebMap

        // Opens a WebMap from its ID on ArcGIS Online in an existing Map
        public static void OpenWebMap(Map map, string itemId, MapLayerVisibilities visibility, EventHandler<SearchControl.ExecuteSucceededEventArgs> onSuccess, EventHandler<ExceptionEventArgs> onFail)
        {
            // The token is read once and shared by the portal item request and the Document
            // conversion, so both use the same credentials. The content URL is built from the
            // sharing URL and passed through ToHtpps before being used as the Document's server
            // base URL.
            var documentID = itemId;
            var userToken = Five20Environment.ArcGISOnline.User.GetToken();
            var serverURL = Five20Environment.ArcGISOnline.ToHtpps(Path.Combine(Five20Environment.ConfigurationUrls.Sharing, "content"));
            var portal = new ArcGISPortal { Url = Five20Environment.ConfigurationUrls.Sharing, Token = userToken };
            var portalItem = new ArcGISPortalItem(portal) { Id = documentID };
            // The callback runs when the portal item and its web map JSON have been fetched. On
            // failure the portal item, not the web map, is passed as the sender to onFail.
            WebMap.FromPortalItemAsync(portalItem, (webMap, webMapError) =>
                {
                    // Abort if WebMap failed to load
                    if (webMapError != null || webMap == null)
                    {
                        if (onFail != null)
                        {
                            // Falls back to the literal "Web map is null" when there is no error
                            // object or its message is blank. This covers a load that returned
                            // neither an error nor a web map.
                            onFail(portalItem, new ExceptionEventArgs(webMapError != null && !String.IsNullOrWhiteSpace(webMapError.Message) ? webMapError.Message : "Web map is null"));
                        }
                        return;
                    }

                    //GPE-381 Fix Popup bugs when sublayer's popupinfo is null
                    if (webMap.OperationalLayers != null)
                    {
                        // The parsed JSON is changed in place before Document reads it. Each
                        // dictionary entry under a feature collection sublayer's layerDefinition
                        // "types" list that has no "domains" key gets an empty dictionary. Entries
                        // that already have domains, and entries that are not dictionaries, are
                        // left alone.
                        foreach (WebMapLayer webMapLayer in webMap.OperationalLayers)
                        {
                            if (webMapLayer.FeatureCollection != null && webMapLayer.FeatureCollection.SubLayers != null)
                            {
                                foreach (WebMapSubLayer subLayer in webMapLayer.FeatureCollection.SubLayers)
                                {
                                    Dictionary<string, object> layerDefinition = subLayer.GetCustomProperty("layerDefinition") as Dictionary<string, object>;
                                    if (layerDefinition != null && layerDefinition.ContainsKey("types"))
                                    {
                                        List<object> types = layerDefinition["types"] as List<object>;
                                        if (types != null)
                                        {
                                            foreach (var type in types)
                                            {
                                                var typeDictionary = type as Dictionary<string, object>;
                                                if (typeDictionary != null && !typeDictionary.ContainsKey("domains"))
                                                {
                                                    typeDictionary.Add("domains", new Dictionary<string, object>());
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Convert WebMap object to esri Map object
                    Document document = new Document
                    {
                        ServerBaseUrl = serverURL,
                        BingToken = ApplicationSettings.Instance.BingKey,
                        Token = userToken,
                        ProxyUrl = String.IsNullOrWhiteSpace(ApplicationSettings.Instance.ProxyServer) ? null : ApplicationSettings.Instance.ProxyServer,
                        GeometryServiceUrl = Five20Environment.ArcGISOnline.User.GetGeometryServerUrl()
                    };

                    // The handler is attached before GetMapAsync starts, so the completion cannot
                    // be missed. An error, or a null Map with no error, ends the flow through
                    // onFail and skips the configuration lookups.
                    document.GetMapCompleted += (sender, getMapCompletedEventArgs) =>
                                         {
                                             // Abort if Map was not found
                                             if (getMapCompletedEventArgs.Error != null || getMapCompletedEventArgs.Map == null)
                                             {
                                                 if (onFail != null)
                                                 {
                                                     onFail(sender, new ExceptionEventArgs(getMapCompletedEventArgs.Error));
                                                 }
                                                 return;
                                             }

                                             // The converted map goes through
                                             // GetLayerAndAppConfig, whose callback arrives on the
                                             // target map's dispatcher. Dynamic layer item data
                                             // and the application configuration are therefore
                                             // both in hand when InitializeFromWebMap replaces the
                                             // target map's contents.
                                             GetLayerAndAppConfig(getMapCompletedEventArgs.Map, documentID, (layerAndAppConfigs) =>
                                                 {
                                                     InitializeFromWebMap(map,
                                                                          layerAndAppConfigs.AppConfig,
                                                                          visibility,
                                                                          getMapCompletedEventArgs,
                                                                          new SearchControl.ExecuteSucceededEventArgs { WebMapId = documentID },
                                                                          layerAndAppConfigs.LayerConfigs,
                                                                          onSuccess, onFail);
                                                 });
                                         };
                    // Starts the conversion. Everything after this point happens inside the
                    // GetMapCompleted handler above.
                    document.GetMapAsync(webMap);
                });
        }

        /// <summary>
        /// Collects the item ids of dynamic map service layers whose web map data has a non-empty
        /// "itemId". It fetches each item's data, then fetches the web map's application
        /// configuration. The callback always runs through map.Dispatcher.Invoke, so consumers can
        /// touch the Map and its layers directly.
        /// </summary>
        private static void GetLayerAndAppConfig(Map map, string documentID, Action<LayerAndAppConfigEventArgs> callback)
        {
            //Some layer's configuration files are stored as standalone items on AGOL/Portal. We need to query AGOL/Portal service to get these configuration files and
            //Save them to the document so that the configuration files are avaiable for consumers of Map object
            List<string> dynamicMapServiceLayerItemIds = new List<string>();
            foreach (Layer layer in map.Layers)
            {
                IDictionary<string, object> layerWebMapData = layer.GetValue(Document.WebMapDataProperty) as IDictionary<string, object>;
                if (layerWebMapData != null && layer is ArcGISDynamicMapServiceLayer && layerWebMapData.ContainsKey("itemId"))
                {
                    string itemId = layerWebMapData["itemId"] as string;
                    if (!String.IsNullOrEmpty(itemId))
                    {
                        dynamicMapServiceLayerItemIds.Add(itemId);
                    }
                }
            }

            if (dynamicMapServiceLayerItemIds.Count > 0)
            {
                // The countdown starts at the number of ids collected, duplicates included. Each
                // GetData callback signals exactly once, so for ids [A, A, B] three signals are
                // needed before the waiting thread continues.
                var latch = new CountdownEvent(dynamicMapServiceLayerItemIds.Count);
                var layerItems = new Dictionary<string, string>();
                foreach (string layeritemid in dynamicMapServiceLayerItemIds)
                {
                    Five20Environment.ArcGISOnline.Content.GetData(layeritemid, (data) =>
                    {
                        // Null data is skipped, and a repeated id keeps only the first data
                        // stored. The signal still fires either way, so a failed or duplicate
                        // fetch never leaves the latch short.
                        if (data != null && !layerItems.ContainsKey(layeritemid))
                        {
                            layerItems.Add(layeritemid, data);
                        }

                        latch.Signal();
                    });
                }

                // The wait runs on a thread-pool thread so the caller's thread is not blocked
                // while the item data requests are outstanding. The final callback is then
                // marshalled back through the map's dispatcher.
                ThreadPool.QueueUserWorkItem((a) =>
                    {
                        latch.Wait();
                        GetAppconfig(documentID, (appConfig) =>
                            {
                                var args = new LayerAndAppConfigEventArgs
                                               {
                                                   AppConfig = appConfig,
                                                   LayerConfigs = layerItems
                                               };
                                map.Dispatcher.Invoke(new Action(() => callback(args)));
                            });
                    });
            }
            else
            {
                // With no dynamic layers, LayerConfigs stays null. ProcessWebMapProperties checks
                // for null before looking up item data.
                GetAppconfig(documentID, (appConfig) =>
                {
                    var args = new LayerAndAppConfigEventArgs
                                   {
                                       AppConfig = appConfig
                                   };
                    map.Dispatcher.Invoke(new Action(() => callback(args)));
                });
            }
        }

        /// <summary>
        /// Queries items related forward through the "Map2AppConfig" relationship, the same
        /// relationship PublishAppConfiguration creates. Only the first related item is used.
        /// Callback receives null on an error, an empty or missing list, or a null first entry.
        /// </summary>
        private static void GetAppconfigItem(string webMapItemId, Action<ContentItemEventArgs> callback)
        {
            Five20Environment.ArcGISOnline.Content.GetRelatedItems(webMapItemId, "Map2AppConfig", "forward",
                                                 (s, e) =>
                                                 {
                                                     if (e.Error == null && e.Items != null && e.Items.Length > 0
                                                         && e.Items[0] != null)
                                                     {
                                                         callback(new ContentItemEventArgs
                                                         {
                                                             Item = e.Items[0],
                                                             Id = e.Items[0].Id
                                                         });
                                                     }
                                                     else
                                                     {
                                                         callback(null);
                                                     }
                                                 });
        }

        /// <summary>
        /// Chains the relationship query with a data fetch for the found item and parses the data
        /// with WebMapAppConfiguration.FromJson. Callback gets null if no related item exists, the
        /// item carries an error, or its data comes back null.
        /// </summary>
        private static void GetAppconfig(string webMapItemId, Action<WebMapAppConfiguration> callback)
        {
            GetAppconfigItem(webMapItemId, (item) =>
                {
                    if (item != null && item.Error == null)
                    {
                        Five20Environment.ArcGISOnline.Content.GetData(item.Id, data =>
                            {
                                if (data != null)
                                {
                                    callback(WebMapAppConfiguration.FromJson(data));
                                }
                                else
                                {
                                    callback(null);
                                }
                            });
                    }
                    else
                    {
                        callback(null);
                    }
                });
        }

        #endregion

        #region Insert WebMap Layers To Map

        // Inserts the layers of a WebMap from its ID on ArcGIS Online into an existing Map
        public static void InsertWebMapLayersIntoMap(Map map, string itemId, MapLayerVisibilities visibility, EventHandler<SearchControl.ExecuteSucceededEventArgs> onSuccess, EventHandler<ExceptionEventArgs> onFail)
        {
            // Runs the same load, JSON patch and Document conversion as OpenWebMap. It differs
            // only in the last step: the converted map goes to AppendWebMapLayers, which either
            // replaces or extends the existing layers depending on the Office host.
            var documentID = itemId;
            var userToken = Five20Environment.ArcGISOnline.User.GetToken();
            var serverURL = Five20Environment.ArcGISOnline.ToHtpps(Path.Combine(Five20Environment.ConfigurationUrls.Sharing, "content"));
            var portal = new ArcGISPortal { Url = Five20Environment.ConfigurationUrls.Sharing, Token = userToken };
            var portalItem = new ArcGISPortalItem(portal) { Id = documentID };
            WebMap.FromPortalItemAsync(portalItem, (webMap, webMapError) =>
            {
                // Abort if WebMap failed to load
                if (webMapError != null || webMap == null)
                {
                    if (onFail != null)
                    {
                        // Same fallback message as in OpenWebMap when no usable error message is
                        // available.
                        onFail(portalItem, new ExceptionEventArgs(webMapError != null && !String.IsNullOrWhiteSpace(webMapError.Message) ? webMapError.Message : "Web map is null"));
                    }
                    return;
                }

                //GPE-381 Fix Popup bugs when sublayer's popupinfo is null
                if (webMap.OperationalLayers != null)
                {
                    foreach (WebMapLayer webMapLayer in webMap.OperationalLayers)
                    {
                        if (webMapLayer.FeatureCollection != null && webMapLayer.FeatureCollection.SubLayers != null)
                        {
                            foreach (WebMapSubLayer subLayer in webMapLayer.FeatureCollection.SubLayers)
                            {
                                Dictionary<string, object> layerDefinition = subLayer.GetCustomProperty("layerDefinition") as Dictionary<string, object>;
                                if (layerDefinition != null && layerDefinition.ContainsKey("types"))
                                {
                                    List<object> types = layerDefinition["types"] as List<object>;
                                    if (types != null)
                                    {
                                        foreach (var type in types)
                                        {
                                            var typeDictionary = type as Dictionary<string, object>;
                                            if (typeDictionary != null && !typeDictionary.ContainsKey("domains"))
                                            {
                                                typeDictionary.Add("domains", new Dictionary<string, object>());
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Convert WebMap object to esri Map object
                Document document = new Document
                {
                    ServerBaseUrl = serverURL,
                    BingToken = ApplicationSettings.Instance.BingKey,
                    Token = userToken,
                    ProxyUrl = String.IsNullOrWhiteSpace(ApplicationSettings.Instance.ProxyServer) ? null : ApplicationSettings.Instance.ProxyServer,
                    GeometryServiceUrl = Five20Environment.ArcGISOnline.User.GetGeometryServerUrl()
                };

                // Attached before GetMapAsync. On error or a null Map, onFail receives the
                // Document as the sender and no layers are touched.
                document.GetMapCompleted += (sender, getMapCompletedEventArgs) =>
                {
                    // Abort if Map was not found
                    if (getMapCompletedEventArgs.Error != null || getMapCompletedEventArgs.Map == null)
                    {
                        if (onFail != null)
                        {
                            onFail(sender, new ExceptionEventArgs(getMapCompletedEventArgs.Error));
                        }
                        return;
                    }

                    // Gathers the dynamic layer item data and the application configuration first,
                    // then appends on the map's dispatcher thread.
                    GetLayerAndAppConfig(getMapCompletedEventArgs.Map, documentID, (layerAndAppConfigs) =>
                    {
                        AppendWebMapLayers(map,
                                              layerAndAppConfigs.AppConfig,
                                              layerAndAppConfigs.LayerConfigs,
                                              visibility,
                                              getMapCompletedEventArgs,
                                              new SearchControl.ExecuteSucceededEventArgs { WebMapId = documentID },
                                              onSuccess, onFail);
                    });
                };
                document.GetMapAsync(webMap);
            });
        }

        /// <summary>
        /// Builds the base map used when a web map has none or its base map fails. It prefers the
        /// portal's configured default base map and otherwise falls back to a single fixed tiled
        /// service. Only the first returned layer carries the base map flag and the "Basemap" name.
        /// </summary>
        private static List<Layer> DefaultBasemapLayers()
        {
            List<Layer> layers = new List<Layer>();

            //Properly configured portals should have a DefaultBaseMap in their PortalInfo service
            if (Five20Environment.ArcGISOnline.AGSPortal.ArcGISPortalInfo.DefaultBaseMap != null
                && Five20Environment.ArcGISOnline.AGSPortal.ArcGISPortalInfo.DefaultBaseMap.Layers != null
                && Five20Environment.ArcGISOnline.AGSPortal.ArcGISPortalInfo.DefaultBaseMap.Layers.Count > 0)
            {
                foreach (var layer in Five20Environment.ArcGISOnline.AGSPortal.ArcGISPortalInfo.DefaultBaseMap.Layers)
                {
                    // Every portal base map layer is created as an ArcGISTiledMapServiceLayer from
                    // its Url alone. Reference layers additionally get the reference flag. For a
                    // portal base map of one imagery layer plus one reference layer, the result is
                    // two tiled layers, and only the second is marked as a reference layer.
                    Layer newlayer = new ArcGISTiledMapServiceLayer { Url = layer.Url };

                    // set tile layer as isReferenceLayer
                    if (layer.IsReference)
                        newlayer.SetValue(LayerExtensibility.IsReferenceLayerProperty, true);

                    layers.Add(newlayer);
                }
                // set layer opacity to 1.0
                layers[0].Opacity = 1.0;
                // Only layers[0] is flagged as the base map and named "Basemap".
                // FixBaseMapOnLayerInitializationFailure removes only flagged layers, so unflagged
                // later entries would stay in the map in that case.
                layers[0].SetValue(Document.IsBaseMapProperty, true);
                layers[0].SetValue(LayerExtensibility.LayerNameProperty, "Basemap");
            }
            else
            {
                // Otherwise, set default base map to World Topograhpic Map.
                Layer baseMapLayer = new ArcGISTiledMapServiceLayer 
                {Url = "http://services.arcgisonline.com/ArcGIS/rest/services/World_Topo_Map/MapServer"};
                // Fallback base map: one tiled layer at full opacity, flagged as base map and
                // named "Basemap".
                baseMapLayer.Opacity = 1.0;
                baseMapLayer.SetValue(Document.IsBaseMapProperty, true);
                baseMapLayer.SetValue(LayerExtensibility.LayerNameProperty, "Basemap");
                layers.Add(baseMapLayer);
            }

            return layers;
        }


        /// <summary>
        /// Two behaviours chosen by the Office host. In PowerPoint the map's layers and extent are
        /// replaced, much like InitializeFromWebMap, and a default base map is added if none came
        /// with the web map. In other hosts the existing layers and extent stay, and only
        /// non-base-map layers of permitted types with a URL are appended, with groups flattened.
        /// Any exception is reported through onFail.
        /// </summary>
        private static void AppendWebMapLayers(Map map,
                                                  WebMapAppConfiguration appConfig,
                                                  Dictionary<string, string> layerConfigs,
                                                  MapLayerVisibilities visibility,
                                                  GetMapCompletedEventArgs e,
                                                  SearchControl.ExecuteSucceededEventArgs successArgs,
                                                  EventHandler<SearchControl.ExecuteSucceededEventArgs> onSuccess,
                                                  EventHandler<ExceptionEventArgs> onFail)
        {
            try
            {
                if (OfficeApplication.Instance.Type == OfficeApplication.OfficeApplicationType.PowerPoint)
                {
                    // The map is emptied before ProcessWebMapProperties runs. Unique layer ids
                    // generated there are checked against map.Layers, so they are computed against
                    // an empty collection.
                    map.Layers.Clear();
                    // The extent is patched only when WKID is 102100 and both YMin is negative
                    // infinity and YMax is positive infinity. Both bounds then become NaN while
                    // the X bounds stay; an extent with only one infinite bound is left unchanged.
                    if (e.Map.Extent != null && e.Map.Extent.SpatialReference.WKID == 102100 &&
                        double.IsNegativeInfinity(e.Map.Extent.YMin) && double.IsPositiveInfinity(e.Map.Extent.YMax))
                    {
                        e.Map.Extent.YMin = double.NaN;
                        e.Map.Extent.YMax = double.NaN;
                    }
                    map.Extent = e.Map.Extent;


                    // Copy all the layers to a common collection
                    // Collect base map layers separately
                    List<Layer> newlayers = new List<Layer>();
                    List<Layer> basemapLayers = new List<Layer>();
                    foreach (Layer layer in e.Map.Layers)
                    {
                        // Only tile layers are affected; other layer types are passed to
                        // SetCulture as null by the as-cast.
                        LayerHelper.SetCulture(layer as TileLayer);

                        // Names, ids, popup fields and dynamic layer settings are applied before
                        // the base map check and before ProcessAppConfig, which matches layers by
                        // the id set here.
                        ProcessWebMapProperties(layer, map, layerConfigs);

                        if (layer.GetValue(Document.IsBaseMapProperty) as bool? == true)
                        {
                            basemapLayers.Add(layer);
                            // Records the owning map on each base map layer.
                            // FixBaseMapOnLayerInitializationFailure later uses this through
                            // GetLayerMap to find the map when a base map layer fails to
                            // initialize.
                            LayerExtensibility.SeLayerMap(layer, map);
                        }
                            

                        // In this branch the visibility rules are applied to every layer, base map
                        // layers included.
                        if (visibility != null)
                            visibility.ApplyVisibility(layer);

                        newlayers.Add(layer);
                    }

                    //set isReferenceLayer for base map that are in webmap
                    if (basemapLayers.Count > 0 && e.DocumentValues.ContainsKey("baseMap"))
                    {
                        IDictionary<string, object> baseMap = e.DocumentValues["baseMap"] as IDictionary<string, object>;
                        if (baseMap != null)
                        {
                            string name = "Basemap";
                            if (baseMap.ContainsKey("title"))
                            {
                                // A title that is not a string, or is blank, sets no name here.
                                // The layer keeps whatever name ProcessWebMapProperties gave it.
                                name = baseMap["title"] as string;
                                if (!String.IsNullOrWhiteSpace(name))
                                    LayerExtensibility.SetLayerName(basemapLayers[0], name);
                            }
                            if (basemapLayers.Count > 1)
                            {
                                for (int i = 1; i < basemapLayers.Count; ++i)
                                {
                                    LayerExtensibility.SetIsReferenceLayer(basemapLayers[i], true);
                                    LayerExtensibility.SetVisibleInMapContents(basemapLayers[i], false);
                                }
                            }
                        }
                    }

                    map.Layers.Clear();

                    //Use the default base map when the webmap has none.
                    if (basemapLayers.Count == 0)
                    {
                        // Default base map layers are added before the web map's layers, so they
                        // come first in map.Layers. This happens only when the web map has no base
                        // map layers.
                        foreach (Layer newLayer in DefaultBasemapLayers())
                        {
                            map.Layers.Add(newLayer);
                        }
                    }
                    // Runs on the list rather than on the map because it may replace list entries
                    // with new heat map layers. Replacing them before they join the map avoids
                    // adding the old layer at all.
                    ProcessAppConfig(newlayers, appConfig);
                    
                    // Copy layers from the common collection to each map layers
                    e.Map.Layers.Clear();
                    // The converted map's collection is emptied first, so each layer is detached
                    // from it before being added to the target map.
                    foreach (var layer in newlayers)
                    {
                        // Each layer gets the Bing logo adjustment (tile layers only, via the
                        // cast) and the initialization failure handler before it joins the map.
                        ApplicationUtils.FixCoreBugWhereBingLogoIsNotVisible(map, layer as TileLayer);
                        LayerHelper.HandleLayerInitializationFailure(layer);
                        map.Layers.Add(layer);
                    }

                }
                else
                {
                    // Same infinite-Y patch as above, but in this branch the extent is not applied
                    // to the map. The user's current view and layers are kept.
                    if (e.Map.Extent != null && e.Map.Extent.SpatialReference.WKID == 102100 &&
                        double.IsNegativeInfinity(e.Map.Extent.YMin) && double.IsPositiveInfinity(e.Map.Extent.YMax))
                    {
                        e.Map.Extent.YMin = double.NaN;
                        e.Map.Extent.YMax = double.NaN;
                    }
                    // Copy all the layers to a common collection
                    List<Layer> newLayers = new List<Layer>();
                    // Only permitted layer types are taken. Groups are flattened by
                    // ProcessGroupLayer, and other layers need a non-blank URL. A group holding a
                    // feature layer with a URL and a nested group contributes the feature layer
                    // plus whatever the nested group yields.
                    foreach (Layer layer in e.Map.Layers)
                    {
                        if (IsPermittedLayerType(layer))
                        {
                            GroupLayer group = layer as GroupLayer;
                            if (group != null)
                            {
                                ProcessGroupLayer(group, ref newLayers);
                            }
                            else
                            {
                                if (!String.IsNullOrWhiteSpace(layer.GetUrl()))
                                {
                                    newLayers.Add(layer);
                                }
                            }
                        }
                    }

                    // Base map layers are dropped in this branch. Visibility rules are applied
                    // only to the layers that are kept.
                    List<Layer> layers = new List<Layer>();
                    foreach (Layer layer in newLayers)
                    {
                        LayerHelper.SetCulture(layer as TileLayer);

                        ProcessWebMapProperties(layer, map, layerConfigs);

                        if (!Document.GetIsBaseMap(layer))
                        {
                            if (visibility != null)
                                visibility.ApplyVisibility(layer);

                            layers.Add(layer);
                        }
                    }

                    ProcessAppConfig(layers, appConfig);


                    // When nothing survives filtering, the flow fails with WebMapLayersNotFound
                    // and onSuccess is not called. The existing map layers stay as they were.
                    if (layers.Count > 0)
                    {
                        // Copy layers from the common collection to each map layers
                        e.Map.Layers.Clear();
                        foreach (var layer in layers)
                        {
                            // Map tips are cleared on graphics layers and inside groups. The layer
                            // name is then overwritten with DisplayName before
                            // LayerHelper.AddLayer adds the layer.
                            PreventHoverPopups(layer);

                            ApplicationUtils.FixCoreBugWhereBingLogoIsNotVisible(map, layer as TileLayer);
                            LayerHelper.HandleLayerInitializationFailure(layer);

                            layer.SetValue(LayerExtensibility.LayerNameProperty, layer.DisplayName);

                            LayerHelper.AddLayer(map, layer);
                        }
                    }
                    else
                    {
                        ArgumentException ex = new ArgumentException(Strings.WebMapLayersNotFound);
                        onFail(null, new ExceptionEventArgs(ex));
                        return;
                    }
                }
                // Success is reported with a null sender and the args that carry the web map id.
                if (onSuccess != null)
                    onSuccess(null, successArgs);
            }
            catch (Exception ex)
            {
                if (onFail != null)
                    onFail(null, new ExceptionEventArgs(ex));
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Appends the default base map layers at the end of the current layer collection. Callers
        /// clear the map first to get them at the front.
        /// </summary>
        private static void AddDefaultBaseMap(Map map)
        {
            foreach (var layer in DefaultBasemapLayers())
            {
                map.Layers.Add(layer);
            }
        }

        /// <summary>
        /// Acts only for a layer flagged as base map whose map was recorded through SeLayerMap. It
        /// removes every base-map-flagged layer, inserts the default base map, then re-adds the
        /// other layers in their original order. For [Base, Ops1, Ops2] the result is [Default...,
        /// Ops1, Ops2].
        /// </summary>
        public static void FixBaseMapOnLayerInitializationFailure(Layer layer)
        {
            if (layer.GetValue(Document.IsBaseMapProperty) as bool? != true)
                return;

            var map = LayerExtensibility.GetLayerMap(layer);
            if (map != null)
            {
                // Copy all the layers pt map
                List<Layer> layers = new List<Layer>();
                foreach (Layer tmpLayer in map.Layers)
                {
                    if (tmpLayer.GetValue(Document.IsBaseMapProperty) as bool? != true)
                        layers.Add(tmpLayer);
                }

                // Clear all layers
                map.Layers.Clear();

                AddDefaultBaseMap(map);

                // Add back the other layers
                foreach (var tmpLayer in layers)
                {
                    map.Layers.Add(tmpLayer);
                }
            }
        }

        /// <summary>
        /// KmlLayer is not listed, but it passes through the GroupLayer check because
        /// ProcessGroupLayer treats KmlLayer as a kind of GroupLayer.
        /// </summary>
        public static bool IsPermittedLayerType(Layer layer)
        {
            return
                layer is FeatureLayer
                || layer is DynamicMapServiceLayer
                || layer is ArcGISDynamicMapServiceLayer
                || layer is ArcGISTiledMapServiceLayer
                || layer is GroupLayer
                || layer is FeatureLayer
                || layer is OpenStreetMapLayer
                || layer is CsvLayer
                || layer is WmsLayer
                || layer is TileLayer;
        }

        /// <summary>
        /// Flattens a group into the given list, recursing into nested groups. A permitted child
        /// with a non-blank URL is added directly. A child group without a URL is recursed into,
        /// and other children are dropped. A group with no children is kept only when it is a
        /// KmlLayer.
        /// </summary>
        private static void ProcessGroupLayer(GroupLayer group, ref List<Layer> list)
        {
            if (group == null)
                return;
           
            if (group.ChildLayers != null && group.ChildLayers.Count > 0)
            {
                foreach (Layer childLayer in group.ChildLayers)
                {
                    if (IsPermittedLayerType(childLayer) && !String.IsNullOrWhiteSpace(childLayer.GetUrl()))
                    {
                        list.Add(childLayer);
                    }
                    else if (childLayer is GroupLayer)
                    {
                        // Reached only for a child group that failed the first test, which for a
                        // group means its URL is blank.
                        ProcessGroupLayer(childLayer as GroupLayer, ref list);
                    }
                }
            }
            else if (group is KmlLayer)
            {
                list.Add(group);
            }
        }

        /// <summary>
        /// Removes hover tips so appended layers do not show popups on mouse-over. Graphics layers
        /// get MapTip cleared, and groups are walked recursively, clearing each graphics child.
        /// </summary>
        internal static void PreventHoverPopups(Layer layer)
        {
            var graphicsLayer = layer as GraphicsLayer;
            if (graphicsLayer != null)
            {
                graphicsLayer.GetValue(Document.PopupTemplatesProperty);
                graphicsLayer.MapTip = null;
            }

            var groupLayer = layer as GroupLayer;
            if (groupLayer != null && groupLayer.ChildLayers != null)
            {
                if (groupLayer.ChildLayers.Count > 0)
                {
                    for (int i = 0; i < groupLayer.ChildLayers.Count; i++)
                    {
                        GraphicsLayer childLayer = groupLayer.ChildLayers[i] as GraphicsLayer;
                        if (childLayer != null)
                        {
                            childLayer.MapTip = null;
                        }
                        else
                        {
                            GroupLayer childGroupLayer = groupLayer.ChildLayers[i] as GroupLayer;
                            if (childGroupLayer != null)
                            {
                                PreventHoverPopups(childGroupLayer);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Initialize WebMap

        /// <summary>
        /// Replaces the target map's layers and extent with the converted web map for OpenWebMap.
        /// Layer processing matches the PowerPoint branch of AppendWebMapLayers. A default base map
        /// is added only in PowerPoint when the web map has none; other hosts keep the map without
        /// a base map.
        /// </summary>
        private static void InitializeFromWebMap(Map map,
                                                    WebMapAppConfiguration appConfig,
                                                    MapLayerVisibilities visibility,
                                                    GetMapCompletedEventArgs e,
                                                    SearchControl.ExecuteSucceededEventArgs successArgs,
                                                    Dictionary<string, string> layerItems,
                                                    EventHandler<SearchControl.ExecuteSucceededEventArgs> onSuccess,
                                                    EventHandler<ExceptionEventArgs> onFail)
        {
            try
            {
                // Clear existing layers on the map
                map.Layers.Clear();

                // Same infinite-Y patch: with WKID 102100 and YMin/YMax at negative/positive
                // infinity, both become NaN before the extent is assigned to the map.
                if (e.Map.Extent != null && e.Map.Extent.SpatialReference.WKID == 102100 &&
                    double.IsNegativeInfinity(e.Map.Extent.YMin) && double.IsPositiveInfinity(e.Map.Extent.YMax))
                {
                    e.Map.Extent.YMin = double.NaN;
                    e.Map.Extent.YMax = double.NaN;
                }
                map.Extent = e.Map.Extent;

                // Copy all the layers to a common collection
                // Collect base map layers separately
                List<Layer> layers = new List<Layer>();
                List<Layer> basemapLayers = new List<Layer>();
                // Every converted layer is kept, base map layers included. Each is processed,
                // checked for the base map flag, and given the visibility rules.
                foreach (Layer layer in e.Map.Layers)
                {
                    LayerHelper.SetCulture(layer as TileLayer);

                    ProcessWebMapProperties(layer, map, layerItems);

                    // Base map layers also get the owning map recorded, which the failure fallback
                    // relies on to swap in the default base map later.
                    if (layer.GetValue(Document.IsBaseMapProperty) as bool? == true)
                    {
                        basemapLayers.Add(layer);
                        LayerExtensibility.SeLayerMap(layer, map);
                    }

                    if (visibility != null)
                        visibility.ApplyVisibility(layer);

                    layers.Add(layer);
                }

                //set isReferenceLayer for base map that are in webmap
                if (basemapLayers.Count > 0 && e.DocumentValues.ContainsKey("baseMap"))
                {
                    // First base map layer takes the web map's base map title when it is a
                    // non-blank string. The remaining base map layers become hidden reference
                    // layers.
                    IDictionary<string, object> baseMap = e.DocumentValues["baseMap"] as IDictionary<string, object>;
                    if (baseMap != null)
                    {
                        string name = "Basemap";
                        if (baseMap.ContainsKey("title"))
                        {
                            name = baseMap["title"] as string;
                            if (!String.IsNullOrWhiteSpace(name))
                                LayerExtensibility.SetLayerName(basemapLayers[0], name);
                        }
                        if (basemapLayers.Count > 1)
                        {
                            for (int i = 1; i < basemapLayers.Count; ++i)
                            {
                                LayerExtensibility.SetIsReferenceLayer(basemapLayers[i], true);
                                LayerExtensibility.SetVisibleInMapContents(basemapLayers[i], false);
                            }
                        }
                    }
                }
                
                // May swap entries of the list for heat map layers or attach clusterers, so it
                // runs before anything is added to the target map.
                ProcessAppConfig(layers, appConfig);

                // Copy layers from the common collection to each map layers
                e.Map.Layers.Clear();

                //Webmap has no base map, revert to default
                if (basemapLayers.Count == 0 && OfficeApplication.Instance.Type==OfficeApplication.OfficeApplicationType.PowerPoint)
                {
                    // Defaults are added before the web map layers so they come first in
                    // map.Layers.
                    foreach (Layer dLayer in DefaultBasemapLayers())
                    {
                        map.Layers.Add(dLayer);
                    }
                }
                // Layers are added in web map order after the Bing logo adjustment and failure
                // handler are attached.
                foreach (var layer in layers)
                {
                    ApplicationUtils.FixCoreBugWhereBingLogoIsNotVisible(map, layer as TileLayer);
                    LayerHelper.HandleLayerInitializationFailure(layer);

                    map.Layers.Add(layer);
                }

                if (onSuccess!=null)
                    onSuccess(null, successArgs);
            }
            catch (Exception ex)
            {
                if (onFail!=null)
                    onFail(null, new ExceptionEventArgs(ex));
            }
        }

        /// <summary>
        /// Applies renderers from the application configuration to layers that match by id. The
        /// first OperationalLayers item is used, and only entries with a renderer are considered. A
        /// heat map renderer replaces the matching FeatureLayer in the list; a cluster renderer
        /// attaches a FlareClusterer to it. Ids that match no FeatureLayer are ignored.
        /// </summary>
        private static void ProcessAppConfig(IList<Layer> layers, WebMapAppConfiguration appConfig)
        {
            //Get drawing info for each layer
            if (appConfig == null || layers == null || appConfig.Items == null)
                return;

            WebMapAppConfigurationOperationalLayers layerDefinition = appConfig.Items.FirstOrDefault(p => p is WebMapAppConfigurationOperationalLayers) as WebMapAppConfigurationOperationalLayers;
            if (layerDefinition != null && layerDefinition.OperationalLayers != null)
            {
                foreach (var operationalLayer in layerDefinition.OperationalLayers.Where(p => p.LayerDefinition != null && p.LayerDefinition.DrawingInfo != null && p.LayerDefinition.DrawingInfo.Renderer != null))
                {
                    // Matching relies on the layer ids kept from the web map. Publishing writes
                    // the same layer.ID into each configuration entry (SetHeatMapAppConfiguration,
                    // SetClustererProperties), so a round trip pairs them again.
                    FeatureLayer existingLayer = layers.FirstOrDefault(p => p.ID == operationalLayer.Id) as FeatureLayer;
                    if (existingLayer != null)
                    {
                        //Update heat map renderer
                        WebMapAppConfigurationHeatMapRenderer heatMapRenderer = operationalLayer.LayerDefinition.DrawingInfo.Renderer as WebMapAppConfigurationHeatMapRenderer;
                        if (heatMapRenderer != null && heatMapRenderer.HeatMapInfo != null)
                        {
                            HeatMapFeatureLayer newLayer = new HeatMapFeatureLayer();
                            newLayer.ID = operationalLayer.Id;
                            // A new HeatMapFeatureLayer is built rather than changing the
                            // FeatureLayer. It copies id, intensity, optional gradient stops, URL,
                            // opacity, visibility, display name and layer name, then takes the
                            // feature layer's slot in the list.
                            newLayer.Intensity = heatMapRenderer.HeatMapInfo.Intensity;
                            if (heatMapRenderer.HeatMapInfo.GradientStops != null)
                            {
                                newLayer.Gradient = new GradientStopCollection(heatMapRenderer.HeatMapInfo.GradientStops.Select(p => new GradientStop(p.Color, p.Offset)));
                            }
                            
                            newLayer.Url = existingLayer.Url;
                            newLayer.Opacity = existingLayer.Opacity;
                            newLayer.Visible = existingLayer.Visible;
                            newLayer.DisplayName = existingLayer.DisplayName;
                            LayerExtensibility.SetLayerName(newLayer, LayerExtensibility.GetLayerName(existingLayer));

                            // Replace existing feature layer with new heat map layer
                            layers[layers.IndexOf(existingLayer)] = newLayer;
                        }

                        WebMapAppConfigurationClusterRenderer clusterRenderer = operationalLayer.LayerDefinition.DrawingInfo.Renderer as WebMapAppConfigurationClusterRenderer;
                        if (clusterRenderer != null && clusterRenderer.ClustererInfo != null)
                        {
                            // Radius and maximum flare count come from the clusterer info. The
                            // background colour drives both the flare background brush and the
                            // gradient from SymbolUtils, and the foreground colour sets the flare
                            // foreground brush. SetClustererProperties writes these values on
                            // publish.
                            FlareClusterer clusterer = new FlareClusterer
                                                           {
                                                               Radius = clusterRenderer.ClustererInfo.Radius,
                                                               MaximumFlareCount =
                                                                   clusterRenderer.ClustererInfo.MaximumPoints,
                                                           };
                            Color background = clusterRenderer.ClustererInfo.Background;
                            clusterer.FlareBackground = new SolidColorBrush(clusterRenderer.ClustererInfo.Background);
                            clusterer.Gradient = SymbolUtils.GetClustererGradient(clusterRenderer.ClustererInfo.Background);

                            Color foreground = clusterRenderer.ClustererInfo.Foreground;
                            clusterer.FlareForeground = new SolidColorBrush(clusterRenderer.ClustererInfo.Foreground);
                            
                            ClusterExtensibility.SetClusterer(existingLayer, clusterer);
                        }
                    }
                    
                }
            }
        }
        #endregion

        #region Open/Insert WebMap Dynamic Layer

        /// <summary>
        /// Applies a dynamic layer's item JSON to the layer. The raw JSON and item id are stored on
        /// the layer so ToWebMapLayer can write the itemId back on publish. Each entry in "layers"
        /// with an integer "id" then adds definition expressions, dynamic layer infos and drawing
        /// options. Each collection is assigned only when non-empty, so otherwise the layer keeps
        /// its current value.
        /// </summary>
        public static void ProcessDynamicMapServiceLayerProperties(ArcGISDynamicMapServiceLayer dynamicLayer, string itemData, string itemId)
        {
            if (string.IsNullOrEmpty(itemData))
                return;

            //Record the original json for future consumption
            LayerExtensibility.SetDynamicItemData(dynamicLayer, itemData);
            LayerExtensibility.SetDynamicItemId(dynamicLayer, itemId);

            // The length limit is raised to Int32.MaxValue so large item data is not rejected by
            // the serializer.
            JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
            var itemProperties = serializer.DeserializeObject(itemData) as IDictionary<string, object>;

            if (itemProperties.ContainsKey("layers"))
            {
                IEnumerable itemLayers =  itemProperties["layers"] as IEnumerable;
                if (itemLayers == null)
                    return;
                ObservableCollection<ESRI.ArcGIS.Client.LayerDefinition> layerDefinitions = new ObservableCollection<ESRI.ArcGIS.Client.LayerDefinition>();

                DynamicLayerInfoCollection dynamicLayerInfoCollection = new DynamicLayerInfoCollection();
                LayerDrawingOptionsCollection layerDrawingOptionsCollection = new LayerDrawingOptionsCollection();
                foreach (IDictionary<string, object> itemLayer in itemLayers)
                {
                    if (itemLayer != null)
                    {
                        // Entries without "id", or whose id text does not parse as an integer, are
                        // skipped entirely. A numeric id 3 becomes "3" through ToString and then
                        // parses back to 3.
                        int layerId = -1;

                        if (itemLayer.ContainsKey("id"))
                        {
                            if (!Int32.TryParse(itemLayer["id"].ToString(), out layerId))
                                continue;
                        }
                        else
                        {
                            continue;
                        }

                        
                        if (itemLayer.ContainsKey("layerDefinition"))
                        {
                            // A definitionExpression key adds a LayerDefinition even when its
                            // value is not a string, in which case the definition is null.
                            IDictionary<string, object> layerDef = itemLayer["layerDefinition"] as IDictionary<string, object>;
                            if (layerDef != null)
                            {
                                // Configure layer definition expression.
                                if (layerDef.ContainsKey("definitionExpression"))
                                    layerDefinitions.Add(new ESRI.ArcGIS.Client.LayerDefinition { Definition = layerDef["definitionExpression"] as string, LayerID = layerId });

                                //Configure source info.
                                if (layerDef.ContainsKey("source"))
                                {
                                    DynamicLayerInfo info = new DynamicLayerInfo { ID = layerId };
                                    //DynamicLayerInfo.DefaultVisibility is not properly enforced by server
                                    //need to enforce this on the client.
                                    if (dynamicLayer.VisibleLayers != null &&
                                        !dynamicLayer.VisibleLayers.Contains(layerId))
                                        info.DefaultVisibility = false;

                                    // Source is set only when "mapLayerId" is present and parses
                                    // as an integer. For "mapLayerId": 2 the info gets a
                                    // LayerMapSource with MapLayerID 2; otherwise Source stays
                                    // unset.
                                    Dictionary<string, object> source = layerDef["source"] as Dictionary<string, object>;
                                    int layerSourceId = 0;
                                    if (source != null && source.ContainsKey("mapLayerId") && source["mapLayerId"] != null
                                        && Int32.TryParse(source["mapLayerId"].ToString(), out layerSourceId))
                                    {
                                            info.Source = new LayerMapSource { MapLayerID = layerSourceId };
                                    }
                                    
                                    if (layerDef.ContainsKey("minScale"))
                                    {
                                        // Scales are converted with the invariant culture so
                                        // numeric strings parse the same way regardless of the
                                        // user's locale.
                                        double minScale = Convert.ToDouble(layerDef["minScale"], CultureInfo.InvariantCulture);
                                        info.MinScale = minScale;
                                    }
                                    if (layerDef.ContainsKey("maxScale"))
                                    {
                                        double maxScale = Convert.ToDouble(layerDef["maxScale"], CultureInfo.InvariantCulture);
                                        info.MaxScale = maxScale;
                                    }

                                    dynamicLayerInfoCollection.Add(info);

                                }

                                //Configure drawing info.
                                if (layerDef.ContainsKey("drawingInfo"))
                                {
                                    IDictionary<string, object> drawingInfo = layerDef["drawingInfo"] as Dictionary<string, object>;
                                    if (drawingInfo.ContainsKey("renderer"))
                                    {
                                        Dictionary<string, object> renderer = drawingInfo["renderer"] as Dictionary<string, object>;
                                        // The renderer dictionary is turned into a client renderer
                                        // by ArcGISJsonReader. The drawing options are keyed by
                                        // the same sublayer id.
                                        LayerDrawingOptions layerDrawingOptions = new LayerDrawingOptions 
                                                                                      { 
                                                                                          LayerID = layerId, 
                                                                                          Renderer = ArcGISJsonReader.JsonDictionaryToRenderer(renderer) 
                                                                                      };
                                        layerDrawingOptionsCollection.Add(layerDrawingOptions);
                                    }                                    
                                }
                            }
                        }
                        

                    }
                }

                if (layerDefinitions.Count > 0)
                    dynamicLayer.LayerDefinitions = layerDefinitions;

                if (layerDrawingOptionsCollection.Count > 0)
                    dynamicLayer.LayerDrawingOptions = layerDrawingOptionsCollection;

                if (dynamicLayerInfoCollection.Count > 0)
                    dynamicLayer.DynamicLayerInfos = dynamicLayerInfoCollection;

            }
        }
        #endregion

        #region Open WebMap Common

        /// <summary>
        /// Recurses into group children first, then processes the layer's own web map data. Dynamic
        /// layers get visibility handling and item data, and feature layers without an explicit
        /// mode switch to snapshot. Naming, id assignment, popup import and the layerID write-back
        /// all sit inside the check for an empty layer name, so a layer that already has a name
        /// skips every one of them.
        /// </summary>
        private static void ProcessWebMapProperties(Layer layer, Map map, Dictionary<string, string> layerItems)
        {
            GroupLayer group = layer as GroupLayer;

            if (group != null)
            {
                foreach (Layer childLayer in group.ChildLayers)
                {
                    ProcessWebMapProperties(childLayer, map, layerItems);
                }
            }

            Func<String, bool> isEmpty = null;
            isEmpty = s => string.IsNullOrEmpty(s);
            var webMapData = layer.GetValue(Document.WebMapDataProperty) as IDictionary<string, object>;


            if (webMapData != null)
            {
                ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
                if (dynamicLayer != null)
                {
                    //Subscribe dynamic layer to layer initialized event in order to flip 'Visible' off when it
                    //Prevent the REST API from drawing all sublayers as soon as the layer is initialized.
                    if (webMapData.ContainsKey("visibleLayers") ||
                        webMapData.ContainsKey("ESRI.ArcGIS.Mappiing.Office.SubLayerVisibility"))
                    {
                        // Removing before adding keeps a single subscription when the same layer
                        // is processed more than once.
                        dynamicLayer.Initialized -= dynamicMapServiceLayer_Initialized;
                        dynamicLayer.Initialized += dynamicMapServiceLayer_Initialized;
                    }

                    if (webMapData.ContainsKey("itemId"))
                    {
                        string itemId = webMapData["itemId"] as string;
                        // Item data exists only for ids fetched by GetLayerAndAppConfig. Layers
                        // whose item fetch failed are left with their server defaults.
                        if (layerItems != null && layerItems.ContainsKey(itemId))
                        {
                            ProcessDynamicMapServiceLayerProperties(dynamicLayer, layerItems[itemId], itemId);
                        }
                    }
                }

                FeatureLayer featureLayer = layer as FeatureLayer;
                // A feature layer not already in snapshot mode is switched to Snapshot when the
                // web map data has no "mode" or a null one. An explicit mode leaves the layer's
                // mode as it is.
                if (featureLayer != null && featureLayer.Mode != FeatureLayer.QueryMode.Snapshot)
                {
                    if ((!webMapData.ContainsKey("mode")) || (webMapData["mode"] == null) )
                    {
                        featureLayer.Mode = FeatureLayer.QueryMode.Snapshot;
                    }
                }
            }
            

            if (isEmpty(LayerExtensibility.GetLayerName(layer)))
            {
                // Get the name of a layer from WebMap
                string name = null;
                // Name priority is title, then name, then id, each used only if the previous one
                // was empty or not a string. For {title: "", name: "Parcels"} the name becomes
                // "Parcels".
                if (webMapData != null)
                {
                    if (webMapData.ContainsKey("title"))
                    {
                        name = webMapData["title"] as string;
                    }

                    if (isEmpty(name) && webMapData.ContainsKey("name"))
                    {
                        name = webMapData["name"] as string;
                    }

                    if (isEmpty(name) && webMapData.ContainsKey("id"))
                    {
                        name = webMapData["id"] as string;
                    }

                    if (!isEmpty(name))
                    {
                        LayerExtensibility.SetLayerName(layer, name);
                    }
                }
                
                // If the layer has a DisplayName, set it as the layer's name
                if (!isEmpty(layer.DisplayName))
                {
                    // A non-empty DisplayName overrides whatever name the web map data supplied
                    // just above.
                    LayerExtensibility.SetLayerName(layer, layer.DisplayName);
                }

                // Change name of base map to "Basemap"
                if (layer.GetValue(Document.IsBaseMapProperty) as bool? == true)
                {
                    // Hide base map layers in the layer list pane
                    layer.SetValue(Document.IsBaseMapProperty, true);

                    // Base map layers still unnamed at this point get "Basemap".
                    if (isEmpty(LayerExtensibility.GetLayerName(layer)))
                    {
                        LayerExtensibility.SetLayerName(layer, "Basemap");
                    }
                }

                // Set layer ID if it doesn't exist
                if (String.IsNullOrEmpty(layer.ID))
                {
                    // Ids are made unique against map.Layers with the "WebMapLayer " prefix.
                    // Callers clear the map beforehand, so the check runs against the layers
                    // present at that moment.
                    layer.ID = AddDataHelper.GetUniqueLayerID(map.Layers, "WebMapLayer ");
                }

                // Get popup infos
                if (webMapData != null && webMapData.ContainsKey("popupInfo"))
                {
                    // Create popup info from WebMap layer's popup property;
                    // name and type properties of a field info are stored with a key "fieldName" and "label"
                    // the value of the 'Visibility' flag is stored with a key "visible".
                    // In addition, layer info object has headerField.
                    // In ESRI.Client object model, there is no visibility flag for individual field in the fields collection.
                    // This flag is related with PopupInfo object (ListBoxItems property)
                    IDictionary<string, object> popupInfo = webMapData["popupInfo"] as IDictionary<string, object>;
                    // Imports popup fields into the layer's LayerInfo. Existing fields are first
                    // hidden from map tips, and web map fields are then added with their own
                    // visibility. A field already present is found by FindField and not added
                    // again.
                    if (popupInfo != null && popupInfo.ContainsKey("fieldInfos"))
                    {
                        IList fieldInfos = popupInfo["fieldInfos"] as IList;
                        if (fieldInfos != null && fieldInfos.Count > 0)
                        {
                            LayerInfo layerInfo = LayerExtensibility.GetLayerInfo(layer as GraphicsLayer) ?? new LayerInfo();
                            if (layerInfo.Fields != null && layerInfo.Fields.Count > 0)
                            {
                                foreach (Column column in layerInfo.Fields)
                                {
                                    column.VisibleOnMapTip = false;
                                }
                            }

                            foreach (IDictionary<string, object> field in fieldInfos)
                            {
                                // Get the visibility flag for a column, 
                                // It defines whether the attribute will appear in the attribute display window or not.
                                bool isVisible = true;
                                // A missing "visible" key means visible. A present value that is
                                // not a bool, such as "yes", means hidden.
                                if (field.ContainsKey("visible"))
                                {
                                    var vis = field["visible"] as bool?;
                                    isVisible = vis.HasValue ? vis.Value : false;
                                }

                                // Create a column
                                Column column = new Column
                                                    {
                                                        Alias = (field.ContainsKey("label") ? field["label"] as string : String.Empty),
                                                        Name = field.ContainsKey("fieldName") ? field["fieldName"] as string : String.Empty,
                                                        FieldType = ESRI.ArcGIS.Client.Field.FieldType.String,
                                                        VisibleOnMapTip = isVisible
                                                    };
                                // Id equals the field name, which is what FindField and the
                                // publish side's field mapping compare against.
                                column.Id = column.Name;

                                if (column.FindField(layerInfo.Fields) == null)
                                {
                                    layerInfo.Fields.Add(column);
                                }
                            }

                            // Get title field
                            if (popupInfo.ContainsKey("title"))
                            {
                                // The popup title string is stored as the header field exactly as
                                // it appears in the JSON.
                                layerInfo.HeaderField = popupInfo["title"] as string;
                            }

                            LayerExtensibility.SetLayerInfo(layer as GraphicsLayer, layerInfo);
                        }
                    }
                }

                if (layer is FeatureLayer && webMapData != null)
                {
                    // Writes the final layer id back into the shared web map data dictionary, so
                    // later readers of that dictionary see the id used in this map.
                    webMapData["layerID"] = layer.ID;
                }
            }
        }

        /// <summary>
        /// Runs when a dynamic layer initializes. It hides the layer, picks the sublayer visibility
        /// list, switches off every sublayer not in that list, then restores the original Visible
        /// value. The list comes from the custom SubLayerVisibility key when present, otherwise
        /// from "visibleLayers". With list [0, 2] and sublayers 0 to 3, sublayers 1 and 3 are
        /// turned off.
        /// </summary>
        private static void dynamicMapServiceLayer_Initialized(object sender, EventArgs e)
        {
            var webMapLayer = sender as ArcGISDynamicMapServiceLayer;

            if (webMapLayer != null)
            {
                var webMapData = webMapLayer.GetValue(Document.WebMapDataProperty) as IDictionary<string, object>;

                if (webMapData != null)
                {
                    //Flip the visibility flag off so we don't query data
                    //This is so that when we set layer visibility to false all
                    //attributes are automatically returned in the query
                    var vis = webMapLayer.Visible;
                    webMapLayer.Visible = false;
                    var visibleLayers = webMapData.ContainsKey("ESRI.ArcGIS.Mappiing.Office.SubLayerVisibility") 
                        ? webMapData["ESRI.ArcGIS.Mappiing.Office.SubLayerVisibility"] as List<object>
                        : null;

                    if (visibleLayers == null)
                    {
                        visibleLayers = webMapData["visibleLayers"] as List<object>;
                    }

                    if (visibleLayers != null && webMapLayer.Layers != null)
                    {
                        //Turn off all layers that weren't supposed to be on
                        foreach (var itemId in webMapLayer.Layers)
                        {
                            // Membership is tested against the sublayer's ID, so the list must
                            // hold the same numeric ids the service reports.
                            if(itemId != null && !visibleLayers.Contains(itemId.ID))
                                webMapLayer.SetLayerVisibility(itemId.ID, false);
                        }
                    }

                    //Turn back on visibility flag
                    webMapLayer.Visible = vis;
                }
            }
        }

        #endregion

        #region Publish Web Map

        /// <summary>
        /// Builds the web map and application configuration from the map. The map extent is
        /// normalized across the central meridian and projected from Web Mercator to geographic
        /// coordinates for the item extent. The web map item is published, then the application
        /// configuration related to the new item id. ItemId is set and onComplete called only after
        /// both steps succeed; any failure goes to onFailed.
        /// </summary>
        public static void PublishWebMap(Map map, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {
            WebMapAppConfiguration appConfig;

            // Construct a WebMap and add it to a web map item
            WebMap webMap = CreateWebMap(map, out appConfig);
            Geometry geometry = Geometry.NormalizeCentralMeridian(map.Extent);
            Envelope geographicExtent = new WebMercator().ToGeographic(geometry).Extent;

            PublishWebMap(map, webMap, geographicExtent, webMapInfo, (item) =>
                {
                    PublishAppConfiguration(item.Id, appConfig, webMapInfo, () =>
                        {
                            webMapInfo.ItemId = item.Id;
                            onComplete();
                        }, onFailed);
                }, onFailed);
        }

        private static void PublishAppConfiguration(string webMapItemId, WebMapAppConfiguration appConfig, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {
            // With a TempId from an earlier publish, the existing related configuration item is
            // looked up and its text replaced. If no such item is found, a new one is created
            // against the web map item id.
            if (webMapInfo.TempId != null)
            {
                GetAppconfigItem(webMapInfo.TempId, (e) =>
                    {
                        if (e != null && e.Error == null)
                        {
                            e.Item.Text = appConfig.ToJson();
                            // Passes no WebMapInfo, so UpdateItem finishes without unsharing or
                            // sharing the configuration item.
                            UpdateItem(e.Item, null, onComplete, onFailed);
                        }
                        else 
                        {
                            // A configuration with no items becomes null, which makes the string
                            // overload finish at once without creating an item.
                            PublishAppConfiguration(webMapItemId,
                                                    (appConfig.Items.Count > 0) ? appConfig.ToJson() : null,
                                                    webMapInfo,
                                                    onComplete,
                                                    onFailed);
                        }
                    });
            }
            else
            {
                PublishAppConfiguration(webMapItemId,
                                        (appConfig.Items.Count > 0) ? appConfig.ToJson() : null,
                                        webMapInfo,
                                        onComplete,
                                        onFailed);
            }
        }

        /// <summary>
        /// Creates the configuration as an "Application Configuration" item linked to the web map
        /// through OriginItemId and "Map2AppConfig". GetAppconfigItem queries that same
        /// relationship when the map is opened.
        /// </summary>
        private static void PublishAppConfiguration(string webMapItemId, string appConfig, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {            
            if (appConfig == null)
            {
                onComplete();
                return;
            }
            
            ContentItem item = new ContentItem
            {
                ItemType = "Application Configuration",
                Text = appConfig,
                Title = webMapInfo.Title,
                OriginItemId = webMapItemId,
                RelationshipType = "Map2AppConfig"
            };

            AddItem(item, null, onComplete, onFailed);
        }

        private static void PublishWebMap(Map map, WebMap webMap, Envelope extent, WebMapInfo webMapInfo, Action<ContentItem> onComplete, Action<Exception> onFailed)
        {
            ContentItem webMapItem = new ContentItem();

            // A non-null TempId sends the item through UpdateItem; a null one sends it through
            // AddItem (see PublishItem).
            webMapItem.Id = webMapInfo.TempId;
            webMapItem.Title = webMapInfo.Title;
            webMapItem.Tags = webMapInfo.Tags;
            webMapItem.Description = webMapInfo.Description;
            webMapItem.Type = "Web Map";
            //Determine app version in major.minor.revision (without last number)
            //We need to strip the trailing build number because this opens up an opportunity
            // for duplicates, when publishing with multiple clients.
            string exeVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string[] versionParts = exeVersion.Split(new[]{'.'});
            string version = exeVersion;
            if (versionParts.Length >= 3)
            {
                version = versionParts[0] + "." + versionParts[1] + "." + versionParts[2];
            }
            webMapItem.TypeKeywords = new[] {String.Format("ArcGIS Maps for Office V{0}", version)};
            // Extent is written as [[xmin, ymin], [xmax, ymax]] in the geographic coordinates
            // computed by the caller.
            webMapItem.Extent = new[] { new[] { extent.XMin, extent.YMin }, new[] { extent.XMax, extent.YMax } };
            webMapItem.Text = webMap.ToJson();
            webMapItem.Overwrite = true;

            if (map.FlowDirection == FlowDirection.LeftToRight)
            {
                // Thumbnail is rendered from the map at 200 by 133 pixels.
                webMapItem.ThumbnailBytes = VisualToImageUtility.CreateImageBytes(map, 200, 133);
            }
            else
            {
                //When user uses right to left in Arcgis, generate mirrored thumbnails.
                MemoryStream stream = new MemoryStream(VisualToImageUtility.CreateImageBytes(map, 200, 133));
                System.Drawing.Image image = System.Drawing.Image.FromStream(stream);
                image.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                stream.Dispose();
                stream = new MemoryStream();
                image.Save(stream, ImageFormat.Png);
                webMapItem.ThumbnailBytes = stream.ToArray();
                stream.Dispose();
            }

            webMapItem.ThumbnailBytes = VisualToImageUtility.CreateImageBytes(map, 200, 133);

            // AddItem fills in the Id of this same item object, so the callback sees the new item
            // id that the configuration step needs.
            PublishItem(webMapItem, webMapInfo, () => onComplete(webMapItem), onFailed);
        }

        /// <summary>
        /// An item with an Id is updated; one without is added as new.
        /// </summary>
        private static void PublishItem(ContentItem item, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {
            if (item.Id != null)
            {
                UpdateItem(item, webMapInfo, onComplete, onFailed);
            }
            else
            {
                AddItem(item, webMapInfo, onComplete, onFailed);
            }
        }

        /// <summary>
        /// Updates the item and, when WebMapInfo is given, removes it from the groups listed in
        /// UnShareWithGroups before applying the new sharing. Any update error falls back to adding
        /// the item as a new one.
        /// </summary>
        private static void UpdateItem(ContentItem webMapItem, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {
            Five20Environment.ArcGISOnline.Content.UpdateItem(webMapItem, (e) =>
            {
                if (e.Error == null)
                {
                    // If WebMapInfo wasn't provided, we are done
                    if (webMapInfo == null)
                    {
                        onComplete();
                        return;
                    }

                    if (webMapInfo.UnShareWithGroups != null && webMapInfo.UnShareWithGroups.Length > 0)
                    {
                        // Unsharing must succeed before sharing is applied; its error ends the
                        // flow through onFailed.
                        Five20Environment.ArcGISOnline.Content.UnshareItem(webMapItem,
                                                             webMapInfo.UnShareWithGroups,
                                                             (sender, args) => {
                                                                                      if(args.Error == null)
                                                                                      {
                                                                                          ShareItem(webMapItem, webMapInfo, onComplete,
                                                                                                    onFailed, e);
                                                                                      }
                                                                                      else
                                                                                      {
                                                                                          onFailed(args.Error);
                                                                                      }
                                                                                    });
                    }
                    else
                    {
                        ShareItem(webMapItem, webMapInfo, onComplete, onFailed, e);
                    }
                    
                }
                else
                {
                    AddItem(webMapItem, webMapInfo, onComplete, onFailed);
                }
            }
            );
        }

        /// <summary>
        /// Shares with everyone, the organization and the given groups according to WebMapInfo. The
        /// outcome goes to onComplete or onFailed.
        /// </summary>
        private static void ShareItem(ContentItem item, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed, ContentItemEventArgs e)
        {
            Five20Environment.ArcGISOnline.Content.ShareItem(item, webMapInfo.IsShareWithEveryone,
                                               webMapInfo.IsShareWithOrganization, webMapInfo.ShareWithGroups,
                                               (sender, args) =>
                                               {
                                                   if (args.Error == null)
                                                   {
                                                       onComplete();
                                                   }
                                                   else
                                                   {
                                                       onFailed(args.Error);
                                                   }
                                               }
                                );
        }

        /// <summary>
        /// After a successful add, the new id is copied onto the item. Sharing is requested only
        /// when at least one sharing option is set; otherwise the flow completes straight away.
        /// </summary>
        private static void AddItem(ContentItem item, WebMapInfo webMapInfo, Action onComplete, Action<Exception> onFailed)
        {
            Five20Environment.ArcGISOnline.Content.AddItem(item, (e) =>
            {
                if (e.Error == null)
                {
                    item.Id = e.Id;

                    // If WebMapInfo is provided, set sharing info of the item
                    if (webMapInfo != null)
                    {
                        if (webMapInfo.IsShareWithEveryone || webMapInfo.IsShareWithOrganization
                            || (webMapInfo.ShareWithGroups != null && webMapInfo.ShareWithGroups.Length > 0))
                        {
                            Five20Environment.ArcGISOnline.Content.ShareItem(item, webMapInfo.IsShareWithEveryone,
                                                               webMapInfo.IsShareWithOrganization, webMapInfo.ShareWithGroups,
                                                               (sender, args) =>
                                                               {
                                                                   if (args.Error == null)
                                                                   {
                                                                       onComplete();
                                                                   }
                                                                   else
                                                                   {
                                                                       onFailed(args.Error);
                                                                   }
                                                               }
                                );
                        }
                        else
                        {
                            onComplete();
                        }
                    }
                    else
                    {
                        onComplete();
                    }
                }
                else
                    onFailed(e.Error);
            }
            );
        }

        /// <summary>
        /// Returns the web map alone; the application configuration built alongside it is
        /// discarded.
        /// </summary>
        public static WebMap CreateWebMap2(Map map)
        {
            WebMapAppConfiguration appConfig;
            return CreateWebMap(map, out appConfig);
        }

        /// <summary>
        /// The web map is written with version "1.6". Base map layers are converted first, then
        /// operational layers. The configuration gets an operational layers item only when heat map
        /// or cluster entries were collected.
        /// </summary>
        private static WebMap CreateWebMap(Map map, out WebMapAppConfiguration appConfig)
        {
            appConfig = new WebMapAppConfiguration();
            WebMap webMap = new WebMap();
            webMap.Version = "1.6";
            SetBaseMapLayers(map, webMap);
            WebMapAppConfigurationOperationalLayers operationalLayersConfiguration = new WebMapAppConfigurationOperationalLayers();
            SetOperationalLayers(map, webMap, operationalLayersConfiguration.OperationalLayers);

            if (operationalLayersConfiguration.OperationalLayers.Count > 0)
                appConfig.Items.Add(operationalLayersConfiguration);

            return webMap;
        }

        /// <summary>
        /// Base map layers are those flagged as base map. Unsupported ones are dropped. The base
        /// map title is the first converted layer's title, and null when there are none.
        /// </summary>
        private static void SetBaseMapLayers(Map map, WebMap webMap)
        {
            webMap.BaseMap = new BaseMap
                                 {
                                     Layers = 
                                        map.Layers.Where(layer=>Document.GetIsBaseMap(layer))
                                            .Select(layer=> ToWebMapLayer(map,layer))
                                            .Where(layer => layer != null)
                                            .ToList()
                                 };
            webMap.BaseMap.Title = webMap.BaseMap.Layers.Select(p=>p.Title).FirstOrDefault();
        }
        
        /// <summary>
        /// Every layer not flagged as base map is converted. The configuration list is passed along
        /// so heat map and cluster settings are collected on the way.
        /// </summary>
        private static void SetOperationalLayers(Map map, WebMap webMap, IList<WebMapAppConfigurationLayer> appConfigurationOperationalLayers)
        {
            webMap.OperationalLayers = map.Layers.Where(layer => !Document.GetIsBaseMap(layer))
                                            .Select(layer => ToWebMapLayer(map, layer, appConfigurationOperationalLayers))
                                            .Where(webMapLayer => webMapLayer != null)
                                            .ToList();
        }
        
        /// <summary>
        /// Converts one layer, or returns null to leave it out. Non-persistable layers are skipped,
        /// and publishable layers without a service URL are dropped. Plain graphics layers are
        /// embedded as a feature collection. Other layers get their configuration entries, layer
        /// definition, popup, itemId, URL and type-specific properties. The title is set last from
        /// the layer name.
        /// </summary>
        private static WebMapLayer ToWebMapLayer(Map map, Layer layer, IList<WebMapAppConfigurationLayer> appConfigurationOperationalLayers = null)
        {
            if (!IsSupportedWebMapLayer(layer))
                return null;

            // A null layer id is replaced with a new GUID in "N" format (32 hex digits). It is
            // written to the layer too, so configuration entries that use layer.ID match the web
            // map layer id.
            WebMapLayer webMapLayer = new WebMapLayer { Id = layer.ID = layer.ID ?? Guid.NewGuid().ToString("N") };
            webMapLayer.Opacity = layer.Opacity;
            webMapLayer.Visibility = layer.Visible;
            webMapLayer.Type = GetWebMapLayerType(layer);

            var publishableLayer = layer as IPublishableLayer;

            if (publishableLayer != null)
                if (!SetPublishableLayerProperties(webMapLayer, publishableLayer))
                    return null;

            // The exact type is compared, so subclasses of GraphicsLayer take the other branch. A
            // plain graphics layer with no stored layer definition is published without a feature
            // collection.
            if (layer.GetType() == typeof(GraphicsLayer))
            {
                GraphicsLayer l = layer as GraphicsLayer;
                string layerDefinition = LayerExtensibility.GetLayerDefinition(l);
                if (layerDefinition != null)
                {
                    JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = Int32.MaxValue };
                    var layerDefinitionDictionary = serializer.DeserializeObject(layerDefinition) as IDictionary<string, object>;

                    webMapLayer.FeatureCollection = new FeatureCollection();
                    webMapLayer.FeatureCollection.SubLayers = new List<WebMapSubLayer>();
                    WebMapSubLayer subLayer = new WebMapSubLayer();
                    // Embeds the layer's graphics themselves as the sublayer's feature set,
                    // alongside the definition parsed from the stored JSON.
                    subLayer.FeatureSet = new FeatureSet(l.Graphics);

                    SetLayerDefinition(subLayer, layerDefinitionDictionary);

                    webMapLayer.FeatureCollection.SubLayers.Add(subLayer);
                }
            }
            else
            {
                HeatMapFeatureLayer heatMapLayer = layer as HeatMapFeatureLayer;
                if (heatMapLayer != null)
                {
                    SetHeatMapAppConfiguration(webMapLayer, map, heatMapLayer, appConfigurationOperationalLayers);
                }

                SetClustererProperties(webMapLayer, layer, appConfigurationOperationalLayers);
                SetLayerDefinition(webMapLayer, layer, map);
                SetPopupInfo(webMapLayer, layer);

                ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
                if (dynamicLayer != null)
                {
                    //If layer was opened from a webmap json
                    string itemId = LayerExtensibility.GetDynamicItemId(dynamicLayer);
                    if (!String.IsNullOrEmpty(itemId))
                    {
                        webMapLayer.AddCustomProperty("itemId", itemId);
                    }
                }

                // Set URL of a layer
                if (webMapLayer.Url == null)
                {
                    // The layer's own URL is used only if the publishable step above did not set
                    // one.
                    webMapLayer.Url = layer.GetUrl();
                }

                if (layer is WmsLayer)
                {
                    SetWmsLayerPropertiesToWebMap(webMapLayer, (layer as WmsLayer));
                }
    

                // Tiled and OpenStreetMap layers also carry visibility and opacity as custom
                // properties, in addition to the typed fields set above.
                if (layer is OpenStreetMapLayer || layer is TiledLayer)
                {
                    // Set visibility of a layer
                    webMapLayer.AddCustomProperty("visibility", layer.Visible);

                    // Set opacity of a layer
                    webMapLayer.AddCustomProperty("opacity", layer.Opacity);
                }
            }

            // Set after the WMS step, so the layer name replaces the WMS title assigned there.
            webMapLayer.Title = LayerExtensibility.GetLayerName(layer);

            return webMapLayer;
        }

        /// <summary>
        /// Writes the WMS service URL, map URL, version, supported spatial references, the layer's
        /// current sublayer list as visibleLayers, opacity and visibility as custom properties.
        /// Each entry in LayerList becomes a sublayer carrying its name and title.
        /// </summary>
        private static void SetWmsLayerPropertiesToWebMap(WebMapLayer webMapLayer, WmsLayer layer)
        {
            // Set URL of a layer
            webMapLayer.AddCustomProperty("url", layer.Url);

            webMapLayer.AddCustomProperty("id", layer.ID);

            webMapLayer.AddCustomProperty("type", "WMS");

            webMapLayer.AddCustomProperty("version", layer.Version);

            webMapLayer.AddCustomProperty("mapUrl", layer.MapUrl);

            webMapLayer.AddCustomProperty("spatialReferences", layer.SupportedSpatialReferenceIDs.ToArray());

            webMapLayer.AddCustomProperty("extent", new [] {new int[2], new int[2] });

            // Set sumlayers to visible layers

            webMapLayer.AddCustomProperty("visibleLayers", new List<object>(layer.Layers));

            webMapLayer.Title = layer.Title;

            // Set opacity of a layer
            webMapLayer.AddCustomProperty("opacity", layer.Opacity);

            // Set visibility of a layer
            webMapLayer.AddCustomProperty("visibility", layer.Visible);

            webMapLayer.AddCustomProperty("showLegend", true);

            //Handle nested layers
            if (layer.LayerList.Count > 0)
            {
                webMapLayer.SubLayers = new List<WebMapSubLayer>();
                foreach (var subLayer in layer.LayerList)
                {
                    var webMapSubLayer = new WebMapSubLayer();
                    webMapSubLayer.AddCustomProperty("name", subLayer.Name);
                    webMapSubLayer.AddCustomProperty("title", subLayer.Title);

                    webMapLayer.SubLayers.Add(webMapSubLayer);
                }
            }

        }

        /// <summary>
        /// Returns true if a layer can be published by a WebMap.
        /// </summary>
        /// <param name="layer">A layer to be published</param>
        /// <returns></returns>
        private static bool IsSupportedWebMapLayer(Layer layer)
        {
             // Skip the layers that aren't persistable
            if (!LayerExtensibility.GetIsPersistable(layer))
                return false;

            return true;
        }

        /// <summary>
        /// Set url of the layer
        /// </summary>
        /// <param name="layer"></param>
        private static bool SetPublishableLayerProperties(WebMapLayer webMapLayer, IPublishableLayer layer)
        {
            //Feature selection layer layer is not attached to the map
            //it is a layer that gets implicitly added by the javascript client
            //so that when a request is made against the source layer
            //we get back a series of graphics, rather than points.
            //when we publish the webmap, the request to build the 'graphics' can
            //be defined as a query request, that is why we need to dig the url out
            //of the metadata
            HeatMapFeatureLayer heatMapFeatureLayer = layer as HeatMapFeatureLayer;
            // For heat map layers the URL comes from the layer itself, else from the source
            // graphics layer's publish metadata, else from its own metadata. The layer is kept
            // only when one of these yields a non-empty URL.
            if (heatMapFeatureLayer != null)
            {
                if (heatMapFeatureLayer.Url != null)
                {
                    webMapLayer.Url = heatMapFeatureLayer.Url;
                }
                else if (heatMapFeatureLayer.SourceGraphicsLayerInMap != null)
                {
                    var meta = LayerExtensibility.GetLayerMetadata(heatMapFeatureLayer.SourceGraphicsLayerInMap)
                        .PublishMetadata;
                    if (meta!=null && meta.ServiceUrl != null)
                    {
                        webMapLayer.Url = meta.ServiceUrl;
                    }
                    
                }
                else
                {
                    var meta = LayerExtensibility.GetLayerMetadata(heatMapFeatureLayer).PublishMetadata;
                    if (meta!=null && meta.ServiceUrl != null)
                    {
                        webMapLayer.Url = meta.ServiceUrl;
                    }
                }
                    
            }
            else
            {
                // Other publishable layers take the service URL from publish metadata. No
                // metadata, or an empty URL, returns false and ToWebMapLayer drops the layer.
                LayerMetadata layerMetadata = LayerExtensibility.GetLayerMetadata(layer);
                if (layerMetadata != null)
                {
                    PublishMetadata metadata = layerMetadata.PublishMetadata;
                    if (metadata != null)
                    {
                        webMapLayer.Url = metadata.ServiceUrl;                        
                        return (!String.IsNullOrEmpty(webMapLayer.Url));
                    }
                }
            }

            return (!String.IsNullOrEmpty(webMapLayer.Url));
        }

        /// <summary>
        /// Records intensity and gradient stops under the layer's id. ProcessAppConfig reads
        /// exactly these fields back when the map is opened.
        /// </summary>
        private static void SetHeatMapAppConfiguration(WebMapLayer webMapLayer, Map map, HeatMapFeatureLayer heatMapLayer, IList<WebMapAppConfigurationLayer> appConfigurationOperationalLayers)
        {
            //Publish heat map renderer to appconfig
            WebMapAppConfigurationHeatMapRenderer renderer = new WebMapAppConfigurationHeatMapRenderer();
            renderer.HeatMapInfo = new WebMapAppConfigurationHeatMapInfo { Intensity = heatMapLayer.Intensity };
            renderer.HeatMapInfo.GradientStops.AddRange(heatMapLayer.Gradient.Select(p => new WebMapAppConfigurationGradientStop { Offset = p.Offset, Color = p.Color }));

            appConfigurationOperationalLayers.Add(new WebMapAppConfigurationLayer
            {
                Id = heatMapLayer.ID,
                LayerDefinition = new WebMapAppConfigurationLayerDefinition
                {
                    DrawingInfo = new WebMapAppConfigurationDrawingInfo
                    {
                        Renderer = renderer
                    }
                }
            });
        }

        private static void SetClustererProperties(WebMapLayer webMapLayer, Layer layer, IList<WebMapAppConfigurationLayer> appConfigurationOperationalLayers)
        {
            //Publish clusterer renderer to appconfig
            GraphicsLayer g = layer as GraphicsLayer;
            if (g != null && g.Clusterer != null)
            {
                // A NativeFlareClusterer is first converted to a FlareClusterer, so both kinds
                // publish the same settings.
                FlareClusterer clusterer = g.Clusterer as FlareClusterer;
                if (clusterer == null && g.Clusterer is NativeFlareClusterer)
                {
                    clusterer = NativeFlareClusterer.ToAPI((NativeFlareClusterer)g.Clusterer);
                }
                WebMapAppConfigurationLayer l = new WebMapAppConfigurationLayer { Id = layer.ID };
                appConfigurationOperationalLayers.Add(l);
                l.LayerDefinition = new WebMapAppConfigurationLayerDefinition();
                l.LayerDefinition.DrawingInfo = new WebMapAppConfigurationDrawingInfo();
                WebMapAppConfigurationClusterRenderer r = new WebMapAppConfigurationClusterRenderer();
                l.LayerDefinition.DrawingInfo.Renderer = r;
                r.ClustererInfo = new WebMapAppConfigurationClustererInfo();

                // Colours are recorded only for solid brushes; other brush types leave that colour
                // unset in the configuration.
                SolidColorBrush brush = clusterer.FlareBackground as SolidColorBrush;
                if (brush != null)
                {
                    r.ClustererInfo.Background = brush.Color;
                }

                brush = clusterer.FlareForeground as SolidColorBrush;
                if (brush != null)
                {
                    r.ClustererInfo.Foreground = brush.Color;
                }
                r.ClustererInfo.MaximumPoints = clusterer.MaximumFlareCount;
                r.ClustererInfo.Radius = clusterer.Radius;
            }
        }

        /// <summary>
        /// Builds the layerDefinition dictionary. Min and max scale are added only when positive.
        /// Graphics layers get a renderer from PublishParamsHelper, using the source layer of a
        /// clustering embedded layer. CSV source fields are added as a fields array.
        /// </summary>
        private static IDictionary<string, object> GetLayerDefinition(Layer layer, Map map)
        {
            IDictionary<string, object> layerDefinition = new Dictionary<string, object>();

            // Add maximum and minimum scale properties to the layer definition
            double minScale = LayerHelper.GetMinimumScale(layer, map);
            double maxScale = LayerHelper.GetMaximumScale(layer, map);

            if (minScale > 0.0)
                layerDefinition["minScale"] = minScale;
            if (maxScale > 0.0)
                layerDefinition["maxScale"] = maxScale;

            //If the layer is a graphics layer, we always need to persist the draming information 
            //for the source layer.
            //Note: for serviced backed heat map layers, the renderer includes the weight for processing
            //this is the same as required for each clustered feature layer
            //There are also verification stages added to ensure the graphics layer has a renderer set on it
            GraphicsLayer g = layer as GraphicsLayer;
            if (layer is ClusteringEmbeddedFeatureLayer)
            {
                g = ((ClusteringEmbeddedFeatureLayer) layer).Source;
            }

            if (g != null)
            {
                if (g is IRangeLayer)
                {
                    //Get all fields and range rule values.
                    var ncs = ((IRangeLayer)g).GetRange().Columns;
                }

                var renderer = g.Renderer;

                if (layer is ClusteringEmbeddedFeatureLayer)
                {
                    renderer = ((ClusteringEmbeddedFeatureLayer)layer).Renderer;
                }

                layerDefinition["drawingInfo"] = new Dictionary<string, object>
                {
                    {"renderer", PublishParamsHelper.GeneratePublishRenderer(g)}
                };
            }

            //For heat maps, we need to publish a default symbol
            if (layer is HeatMapFeatureLayer)
            {
                // Replaces any drawingInfo written above with a simple black marker of size 5.
                layerDefinition["drawingInfo"] = new Dictionary<string, object>
                {
                    {"renderer", PublishParamsHelper.GeneratePublishRenderer(null, new SimpleRenderer
                                                                                        {
                                                                                            Symbol = new SimpleMarkerSymbol
                                                                                                         {
                                                                                                             Size = 5,
                                                                                                             Color = new SolidColorBrush(Colors.Black)
                                                                                                         }
                                                                                        })
                    }
                };
            }

            //Very special case, CsvLayer has a property called SourceFields that allows user to specify
            //Custom field names and data types.  We have to persist this information to rest based layer, otherwise
            //Somethign about the custom field parameter for FeatureLayers of FeatureTable prevents us from returning
            //any data
            CsvLayer csvLayer = layer as CsvLayer;
            if (csvLayer != null && csvLayer.SourceFields.Count > 0)
            {
                List<IDictionary<string, object>> fields = new List<IDictionary<string, object>>();

                foreach (var field in csvLayer.SourceFields)
                {
                    IDictionary<string, object> component = new Dictionary<string, object>();
                    component.Add("name", field.Name);
                    component.Add("alias", field.Alias);
                    // The type name is prefixed, so a field type named Double becomes
                    // "esriFieldTypeDouble".
                    component.Add("type", "esriFieldType" + field.Type);
                    component.Add("editable", field.Editable);
                    component.Add("domain", field.Domain);
                    fields.Add(component);
                }
                layerDefinition["fields"] = fields;
            }

            return layerDefinition;
        }

        private static void SetLayerDefinition(WebMapLayer webMapLayer, Layer layer, Map map)
        {
            webMapLayer.AddCustomProperty("layerDefinition", GetLayerDefinition(layer, map));
        }
        
        /// <summary>
        /// Extends the base definition for a graphics layer with name and title from the layer
        /// name, the given geometry type, and "FID" as object id field. The fields list is replaced
        /// with that single OID field, dropping any fields set by the base definition.
        /// </summary>
        public static IDictionary<string, object> GetLayerDefinition(GraphicsLayer layer, Map map, string geometryType, string oidField)
        {
            if (layer == null)
                return null;

            IDictionary<string, object> layerDefinition = GetLayerDefinition(layer, map);

            layerDefinition["name"] = LayerExtensibility.GetLayerName(layer);
            layerDefinition["title"] = LayerExtensibility.GetLayerName(layer);
            layerDefinition["geometryType"] = geometryType;
            layerDefinition["objectIdField"] = "FID";
            List<IDictionary<string, object>> fields = new List<IDictionary<string, object>>();
            IDictionary<string, object> oid = new Dictionary<string, object>();
            oid.Add("name", "FID");
            oid.Add("type", "esriFieldTypeOID");
            fields.Add(oid);
            layerDefinition["fields"] = fields;

            return layerDefinition;
        }

        private static void SetLayerDefinition(WebMapSubLayer webMapSubLayer, IDictionary<string, object> layerDefinition)
        {
            if (webMapSubLayer == null)
                return;

            webMapSubLayer.AddCustomProperty("layerDefinition", layerDefinition);
        }
        
        /// <summary>
        /// Uses the source layer for clustering embedded layers. Layers without a LayerInfo get no
        /// popup. Range layers map the header field through its column's PublishSafeFieldName. On a
        /// portal, field names are replaced by the portal names from the stored mapping. A header
        /// "NAME" becomes the title "{NAME}".
        /// </summary>
        private static void SetPopupInfo(WebMapLayer webMapLayer, Layer layer)
        {
            // Create WebMap's popupinfo from a LayerInfo
            // esri Client's LayerInfo contains a header field (header_field) and fields array
            // A field has name, type and alias.
            // Note that there is 'visibility' flag in a field to tell whether the attribute will be listed in the attribute display or note
            // Here is an example of popupinfo of a webmap layer

            //    aliasLookup: {
            //          FULLADDR: "Address"
            //        }
            //,
            //        fieldInfos: [
            //          {
            //            fieldName: "FULLADDR",
            //            label: "Address",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          },
            //          {
            //            fieldName: "NAME",
            //            label: "Name",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          },
            //          {
            //            fieldName: "DISPLAY",
            //            label: "Display",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          },
            //          {
            //            fieldName: "NOTES",
            //            label: "Notes",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          },
            //          {
            //            fieldName: "PHONE",
            //            label: "Phone",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          },
            //          {
            //            fieldName: "HOURS",
            //            label: "Operating Hours",
            //            type: "string",
            //            editable: false,
            //            visible: true
            //          }
            //        ],
            //        showAttachments: false,
            //        title: "{FULLADDR}"         
            
            LayerInfo layerInfo = null;

            GraphicsLayer g = layer as GraphicsLayer;
            if (layer is ClusteringEmbeddedFeatureLayer)
            {
                g = ((ClusteringEmbeddedFeatureLayer) layer).Source;
            }

            if (g == null || (layerInfo = LayerExtensibility.GetLayerInfo(g)) == null)
                return;

            string headerField = null;

            if (g is IRangeLayer)
            {
                var headerFieldCol = layerInfo.Fields.FirstOrDefault(f => f.Id == layerInfo.HeaderField);
                if(headerFieldCol != null)
                    headerField = headerFieldCol.PublishSafeFieldName;
            }
            else
            {
                headerField = layerInfo.HeaderField;
            }
            

            //Portal prohibits characters from being transferred in xml, so it strips invalid characters from
            //field names.  It stores the original names in the service definition, which this gets all attributes
            //from the service definition will be retrieved by the REST API.
            //we are ok with this when PUBLISHING, but when PERSISTING, we expect all attribute names to remain the same
            //otherwise the popupinfo is unhappy and will return empty attributes.
            var fieldMapping = g != null && Five20Environment.ArcGISOnline.IsPortal ? LayerExtensibility.GetPortalFieldNames(g) : null;

            // Fields with an empty name are dropped by ToFieldInfo returning null.
            webMapLayer.PopupInfo = new PopupInfo
                                           {
                                              Title = headerField != null ? string.Format("{{{0}}}", headerField) : null,
                                              FieldInfos = layerInfo.Fields.Select(f=>ToFieldInfo(f, g is IRangeLayer,fieldMapping))
                                                                    .Where(p=>p!=null)
                                                                    .ToList()
                                           };
        }

        /// <summary>
        /// Same popup construction as SetPopupInfo but without the portal field mapping. Returns
        /// null for layers that are not graphics layers or have no LayerInfo.
        /// </summary>
        public static ESRI.ArcGIS.Client.WebMap.PopupInfo GetPopupInfo(Layer layer)
        {
            if (!(layer is GraphicsLayer)) return null;

            LayerInfo layerInfo = null;
            
            GraphicsLayer g = layer as GraphicsLayer;
            if (layer is ClusteringEmbeddedFeatureLayer)
            {
                g = ((ClusteringEmbeddedFeatureLayer)layer).Source;
            }

            if (g == null || (layerInfo = LayerExtensibility.GetLayerInfo(g)) == null)
                return null;

            string headerField = null;

            if (g is IRangeLayer)
            {
                var headerFieldCol = layerInfo.Fields.FirstOrDefault(f => f.Id == layerInfo.HeaderField);
                if (headerFieldCol != null)
                    headerField = headerFieldCol.PublishSafeFieldName;
            }
            else
            {
                headerField = layerInfo.HeaderField;
            }

            return new PopupInfo
            {
                Title = headerField != null ? string.Format("{{{0}}}", headerField) : null,
                FieldInfos = layerInfo.Fields.Select(f=>ToFieldInfo(f, g is IRangeLayer))
                                      .Where(p=>p!=null)
                                      .ToList()
            };
        }

        /// <summary>
        /// Range layers publish PublishSafeFieldName, others Name. An empty chosen name gives null,
        /// so the field is left out. Fields are never editable, and visibility follows
        /// VisibleOnMapTip.
        /// </summary>
        private static FieldInfo ToFieldInfo(Column f, bool isRangeLayer)
        {
            if (String.IsNullOrEmpty(isRangeLayer ? f.PublishSafeFieldName : f.Name))
                return null;

            return new FieldInfo
            {
                FieldName = isRangeLayer ? f.PublishSafeFieldName : f.Name,
                Label = f.Alias,
                IsEditable = false,
                Visible = f.VisibleOnMapTip
            };
        }

        private static FieldInfo ToFieldInfo(Column f, bool isRangeLayer, IDictionary<string, string> fieldMapping)
        {
            if (String.IsNullOrEmpty(isRangeLayer ? f.PublishSafeFieldName : f.Name))
                return null;

            var field = new FieldInfo
                            {
                                FieldName = isRangeLayer ? f.PublishSafeFieldName : f.Name,
                                Label = f.Alias,
                                IsEditable = false,
                                Visible = f.VisibleOnMapTip
                            };

            if (fieldMapping != null)
            {
                // Reverse lookup: the mapping key whose value equals the column Id becomes the
                // field name. With {"NAME_1": "NAME 1"} and column Id "NAME 1" the field name is
                // "NAME_1". A column with no matching entry gets a null field name.
                var portalFieldName = fieldMapping.Where(p => p.Value == f.Id).Select(p => p.Key).FirstOrDefault();
                field.FieldName = portalFieldName;
            }

            return field;

        }

        /// <summary>
        /// Maps layer classes to web map type strings. Tile layers map by style to the aerial,
        /// hybrid or road names. Any other tile style throws NotSupportedException, which
        /// propagates out of publishing. Layers of any other class get null.
        /// </summary>
        private static string GetWebMapLayerType(Layer layer)
        {
            if (layer is OpenStreetMapLayer)
            {
                return "OpenStreetMap";
            }
            else if (layer is KmlLayer)
            {
                return "KML";
            }
            else if (layer is CsvLayer)
            {
                return "CSV";
            }
            else if (layer is WmsLayer)
            {
                return "WMS";
            }
            else if (layer is TileLayer)
            {
                if ((layer as TileLayer).LayerStyle == TileLayer.LayerType.Aerial)
                    return "BingMapsAerial";
                else if ((layer as TileLayer).LayerStyle == TileLayer.LayerType.AerialWithLabels)
                    return "BingMapsHybrid";
                else if ((layer as TileLayer).LayerStyle == TileLayer.LayerType.Road)
                    return "BingMapsRoad";
                else
                    throw new NotSupportedException();   
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Carries the results of GetLayerAndAppConfig. LayerConfigs maps item ids to raw item JSON
        /// and is null when the map had no dynamic layers with item ids. AppConfig is null when no
        /// related configuration was found.
        /// </summary>
        private class LayerAndAppConfigEventArgs : EventArgs
        {
            public Dictionary<string, string> LayerConfigs;
            public WebMapAppConfiguration AppConfig;
        }
    }
}
