using System;
using System.Diagnostics;
using System.Linq;
using ESRI.ArcGIS.Client;
using System.Windows.Controls;
using System.Windows;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;
using System.Windows.Media;
using ESRI.ArcGIS.Mapping.ArcGISOnline;
using OutFields = ESRI.ArcGIS.Client.Tasks.OutFields;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.WPF
{
    public static class SearchHelper
    {
        /// <summary>
        /// Add the layer to the map
        /// </summary>
        /// <param name="Map">Map to add the layer to</param>
        /// <param name="layerDescription">Layer to be added</param>
        /// <param name="zoomToVisibleRange">True if the map should zoom to the new layer's visible scale range</param>
        public static void AddLayer(Map Map, LayerDescription layerDescription, ContentItem item, bool zoomToVisibleRange = false)
        {
            Layer layer = null;
            if (layerDescription.Service is ImageService)
            {
                // Image services with four or more bands are cut to bands 0, 1 and 2. With fewer
                // bands, null leaves the band choice to the service.
                int[] bandIDs = ((ImageService)layerDescription.Service).BandCount < 4 ? null : new int[] { 0, 1, 2 };  // jpeg/png support only 3 bands
                layer = new ArcGISImageServiceLayer
                {
                    Url = layerDescription.Url,
                    ImageFormat = ArcGISImageServiceLayer.ImageServiceImageFormat.JPGPNG,
                    BandIds = bandIDs
                };
            }
            else if (layerDescription.Service is FeatureLayerService)
            {
                if (Map.UseAcceleratedDisplay && ((FeatureLayerService)layerDescription.Service).GeometryType == "esriGeometryPoint")
                {
                    // support using accelerated mode for background display of large point datasets
                    layer = new ClusteringEmbeddedFeatureLayer(layerDescription.Url, layerDescription.QueryMode, new OutFields { "*" });
                }
                else
                {
                    layer = new FeatureLayer()
                    {
                        Url = layerDescription.Url,
                        Mode = layerDescription.QueryMode,
                        OutFields = new OutFields { "*" }
                    };
                }
            }
            else if (layerDescription.Service is MapService)
            {
                MapService mapService = (MapService)layerDescription.Service;
                // Tiles are only usable when the map's spatial reference matches the cache. Any
                // other case, including a map with no spatial reference yet, falls back to a
                // dynamic layer.
                if (mapService.IsTiled && Map.SpatialReference != null && Map.SpatialReference.Equals(mapService.SpatialReference))
                {
                    var layerN = new ArcGISTiledMapServiceLayer() { Url = layerDescription.Url };
                    if (mapService.TileInfo != null && mapService.TileInfo.LODs != null)
                    {
                        double maxLOD = 0.0;
                        double minLOD = 0.0;
                        foreach (LODInfo levelOfDetail in mapService.TileInfo.LODs)
                        {
                            if (levelOfDetail.Resolution > maxLOD)
                            {
                                maxLOD = levelOfDetail.Resolution;
                            }
                            // A zero minLOD means no level has been seen yet, so the first
                            // positive resolution seeds it.
                            if ((minLOD <= 0.0) || (minLOD > levelOfDetail.Resolution))
                            {
                                minLOD = levelOfDetail.Resolution;
                            }
                        }
                        if (maxLOD > 0.0)
                        {
                            // Widen the tiled layer's visible range to four times the coarsest
                            // tile resolution. For example, a coarsest LOD of 156543 gives a
                            // MaximumResolution of 626172, so the layer still draws when zoomed
                            // out past its last cache level.
                            layerN.MaximumResolution = maxLOD * 4.0;
                        }
                        if (minLOD > 0.0)
                        {
                            // Likewise allow zooming in to a quarter of the finest LOD resolution,
                            // so 0.6 becomes 0.15. A zero minimum is never applied.
                            layerN.MinimumResolution = (minLOD / 4.0);
                        }
                    }
                    layer = layerN;
                }
                else
                {
                    layer = new ArcGISDynamicMapServiceLayer() { Url = layerDescription.Url };
                }
            }

            if (layer != null)
            {
                // Each layer gets a fresh 32-character hex ID, so adding the same item twice gives
                // two separate layers.
                layer.ID = Guid.NewGuid().ToString("N");
                WebMapHelper.PreventHoverPopups(layer);

                LayerExtensibility.SetLayerName(layer, layerDescription.Title);
                LayerExtensibility.SetItemId(layer, item.Id);
                layer.Visible = layerDescription.Visible;
                layer.Opacity = layerDescription.Opacity;

                // Set layer load options based on web map settings
                ArcGISDynamicMapServiceLayer dynamicLayer = layer as ArcGISDynamicMapServiceLayer;
                if (dynamicLayer != null)
                {
                    // For a dynamic layer, the layer is added only inside the callback, after the
                    // item's web map data has been applied. Until the data arrives the layer is
                    // not in the map, and an empty result still adds it with defaults.
                    Five20Environment.ArcGISOnline.Content.GetData(item.Id, (data) =>
                    {
                        if (!String.IsNullOrEmpty(data))
                        {
                            WebMapHelper.ProcessDynamicMapServiceLayerProperties(dynamicLayer, data, item.Id);
                        }
                        AddLayer(Map, zoomToVisibleRange, layer);
                    });
                }
                else
                {
                    AddLayer(Map, zoomToVisibleRange, layer);
                }
            }
            else
            {
                // Any other service type, including a null service from the lookup, ends here. For
                // a null service, calling GetType throws a NullReferenceException instead.
                throw new NotImplementedException(layerDescription.Service.GetType().ToString());
            }
        }

        /// <summary>
        /// The new layer becomes the only selected layer. It is marked before it joins Map.Layers,
        /// so the loop below clears only the old layers.
        /// </summary>
        private static void AddLayer(Map Map, bool zoomToVisibleRange, Layer layer)
        {
            // Unselect other layers
            layer.SetValue(LayerExtensibility.IsSelectedProperty, true);
            foreach (Layer other in Map.Layers)
            {
                other.SetValue(LayerExtensibility.IsSelectedProperty, false);
            }

            LayerHelper.AddLayer(Map, layer);

            if (zoomToVisibleRange)
            {
                // The handler removes itself after the first Initialized event, so the zoom runs
                // only once per layer.
                EventHandler<EventArgs> zoomEvent = null;
                zoomEvent = (s, e) =>
                {
                    MapHelper.ZoomToVisibleRange(Map, layer, true);
                    layer.Initialized -= zoomEvent;
                };
                layer.Initialized += zoomEvent;
            }
        }

        /// <summary>
        /// Add an item to the map
        /// </summary>
        /// <param name="map">The map that the item will be added to</param>
        /// <param name="item">The item to be added to the map</param>
        /// <param name="onSuccess">The method that will process the results (e.items will contains the layers added to the map).</param>
        /// <param name="onFail">The method processing any exceptions raised while adding the item.</param>
        /// <param name="zoomToVisibleRange">
        /// True to zoom to the layer's visible range (i.e. not every map service should
        /// define a visible range but that's how it is defined so it should be used. This should always
        /// be false for basemaps - it's only used when adding data layers).
        /// </param>
        public static void AddToMap(
            Map map,
            ContentItem item,
            EventHandler<SearchControl.ExecuteSucceededEventArgs> onSuccess,
            EventHandler<ExceptionEventArgs> onFail,
            bool zoomToVisibleRange = false,
            SearchCompletedDelegate busyCallback = null)
        {
            // Sanity check
            if ((map == null) || (item == null))
            {
                if (busyCallback != null)
                {
                    busyCallback();
                }
                return;
            }

            // Web maps go through their own path, and busyCallback is never called on it. An item
            // that is neither a web map nor has an Item value does nothing and also never calls
            // busyCallback.
            if (item.Type == "Web Map")
            {
                WebMapHelper.InsertWebMapLayersIntoMap(map, item.Id, null, onSuccess, onFail);
            }
            else if (item.Item != null)
            {
                // The service info arrives asynchronously. The busy callback is then passed on and
                // is called by AddService, not here.
                ArcGISService.GetServiceInfoAsync(item.Item, null, (s, e) => AddService(map, e.Service, item, zoomToVisibleRange, busyCallback));
            }
        }

        /// <summary>
        /// Add an arcgis service item to the map as a layer
        /// </summary>
        /// <param name="map">The map that the service will be added to</param>
        /// <param name="service">The service to be added to the map</param>
        /// <param name="item">The item that the layer(s) will be associated with</param>
        /// <param name="zoomToVisibleRange">
        /// True to zoom to the layer's visible range (i.e. not every map service should
        /// define a visible range but that's how it is defined so it should be used. This should always
        /// be false for basemaps - it's only used when adding data layers).
        /// </param>
        /// <param name="addHasCompleted">A delegate that indicates whether or not the service has been added to the map or if an error occurred during the add process.</param>
        public static void AddService(
            Map map,
            ArcGISService service,
            ContentItem item,
            bool zoomToVisibleRange = false,
            SearchCompletedDelegate addHasCompleted = null)
        {
            // When the service lookup fails, the user is told and the completion callback still
            // runs, so a busy indicator is released.
            if (service == null)
            {
                RTLHelper.Instance.FormsMessageBox(Resources.Strings.MapServiceReferenceInvalid, Resources.Strings.AddFailed);
                if (addHasCompleted != null)
                {
                    addHasCompleted();
                }
            }
            else if (service is FeatureService)
            {
                // Process child layers asynchronously to ensure all layers get added in proper order
                FeatureService featureService = (FeatureService)service;

                int serviceCount = featureService.Layers.Count();
                int completedCount = 0;

                if (serviceCount > 0)
                {
                    foreach (FeatureLayerDescription layer in featureService.Layers)
                    {
                        // Each sublayer URL is the feature service URL plus the layer id, for
                        // example ".../FeatureServer/2".
                        string url = string.Format("{0}/{1}", featureService.Url, layer.Id);
                        // The callbacks can arrive in any order. The completion callback fires
                        // once every request has returned, whichever finishes last.
                        ArcGISService.GetServiceInfoAsync(url, null, (s, e) =>
                        {
                            LayerDescription layerDescription = new LayerDescription
                            {
                                Title = layer.Name,
                                Url = url,
                                Service = e.Service
                            };
                            if (e.Service != null)
                            {
                                AddLayer(map, layerDescription, item, zoomToVisibleRange);
                            }

                            // Call our callback if all service layers have been completed
                            if (++completedCount >= serviceCount)
                            {
                                if (addHasCompleted != null)
                                {
                                    addHasCompleted();
                                }
                            }
                        });
                    }
                }
                else if (addHasCompleted != null)
                {
                    // No service layers to load, call our callback
                    addHasCompleted();
                }
            }
            else
            {
                LayerDescription layerDescription = new LayerDescription
                {
                    Title = item.Title,
                    Url = service.Url,
                    Service = service
                };
                AddLayer(map, layerDescription, item, zoomToVisibleRange);

                // Completion is signalled as soon as the add starts. A dynamic layer may still be
                // waiting for its item data at that point.
                if (addHasCompleted != null)
                {
                    addHasCompleted();
                }
            }
        }
    }
}
