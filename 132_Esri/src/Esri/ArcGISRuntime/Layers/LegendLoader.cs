using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Http;
using Esri.ArcGISRuntime.Internal;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Class to all the necessary LegendLayerInfo, and put them in a hierarchy.
    /// </summary>
    internal static class LegendLoader
    {
        /// <summary>
        /// Do the necessary service calls to get all the LegendLayerInfos, and return as root of a hierarchy.
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="messageHandler"></param>
        /// <returns></returns>
        internal static Task<LayerLegendInfo> LegendInfosAsync(Layer layer, HttpMessageHandler messageHandler)
        {
            if (layer is ArcGISImageServiceLayer)
            {
                return LegendInfosAsyncForImageService(layer, messageHandler);
            }

            if (layer is ArcGISDynamicMapServiceLayer || layer is ArcGISTiledMapServiceLayer)
            {
                return LegendInfosAsyncForMapService(layer, messageHandler);
            }

            // Only image, dynamic and tiled map service layers can provide a legend here.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Do the necessary service calls to get all the LegendLayerInfos for MapServiceLayers, and return as root of a hierarchy.
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="messageHandler"></param>
        /// <returns></returns>
        private static async Task<LayerLegendInfo> LegendInfosAsyncForMapService(Layer layer, HttpMessageHandler messageHandler)
        {
            bool useDynamicLayerRendering = UseDynamicLayerRendering(layer);
            var dynLayer = layer as ArcGISDynamicMapServiceLayer;
            var tiledLayer = layer as ArcGISTiledMapServiceLayer;

            MapServiceInfo mapServiceInfo = dynLayer != null ? dynLayer.ServiceInfo : tiledLayer.ServiceInfo;
            string mapUri = dynLayer != null ? dynLayer.ServiceUri : tiledLayer.ServiceUri;
            string token = dynLayer != null ? dynLayer.Token : tiledLayer.Token;

            var queryParameter = new Dictionary<string, string>();
            if (useDynamicLayerRendering && dynLayer != null)
            {
                // Sending the client-side layer definitions makes the legend describe the
                // renderers actually drawn, not the ones stored on the server.
                string dynamicLayerDefintion = ArcGISDynamicMapServiceLayer.GetDynamicLayers(dynLayer, double.NaN, false, false);
                if (!string.IsNullOrEmpty(dynamicLayerDefintion))
                {
                    queryParameter.Add("dynamicLayers", dynamicLayerDefintion);
                }
            }

            string uri;
            // AGS 10+ has a Legend operation
            bool useRestLegend = mapServiceInfo != null && mapServiceInfo.CurrentVersion > 10;
            if (useRestLegend)
            {
                uri = string.Format("{0}/legend", mapUri);
            }
            else // fallback to .NET "old" legend service at ESRI which also understands SOAP syntax
            {
                uri = string.Format("http://www.arcgis.com/sharing/tools/legend?soapUrl={0}&returnbytes=true", mapUri);
                // This entry is added before the layer token check, so the layer token is never
                // sent to this external legend service.
                queryParameter.Add("token", string.Empty);
            }

            queryParameter.Add("f", "json");
            // The ContainsKey check stops Add from throwing on a duplicate key and keeps the empty
            // token set above.
            if (!string.IsNullOrEmpty(token) && !queryParameter.ContainsKey("token"))
            {
                queryParameter.Add("token", token);
            }

            var authClient = new ArcGISHttpClient(messageHandler);
            string getResult = await authClient.GetStringAsync(uri, queryParameter);

            List<LayerLegendInfo> layerLegendInfos = new List<LayerLegendInfo>();
            LayerLegendInfo layerLegendInfo = new LayerLegendInfo() { LayerLegendInfos = layerLegendInfos };

            if (mapServiceInfo != null)
            {
                layerLegendInfo.LayerDescription = mapServiceInfo.Description;
                // A scale of 0 means no limit and is left as the default.
                if (mapServiceInfo.MaxScale > 0)
                {
                    layerLegendInfo.MaximumScale = mapServiceInfo.MaxScale;
                }
                if (mapServiceInfo.MinScale > 0)
                {
                    layerLegendInfo.MinimumScale = mapServiceInfo.MinScale;
                }
                // The service name is the second-to-last URI segment. Example:
                // ".../services/Roads/MapServer" gives "Roads".
                layerLegendInfo.LayerName = mapUri.Split('/').Reverse().Skip(1).FirstOrDefault();
            }

            var jsonDict = new JsonDictionary(getResult);

            if (jsonDict.ContainsKey("layers"))
            {
                var legendInfosDictionaries = jsonDict["layers"] as IEnumerable;
                if (legendInfosDictionaries != null)
                {
                    foreach (IDictionary<string, object> legendInfoDict in legendInfosDictionaries)
                    {
                        LayerLegendInfo child = await LayerLegendInfo.FromDictionary(legendInfoDict, mapUri);
                        if (child != null)
                        {
                            // Scales are snapped as each legend is read, before missing sublayers
                            // are added, so every entry is fitted to the LODs the same way.
                            AdjustScaleToLODs(child, layer, mapServiceInfo);
                            layerLegendInfos.Add(child);
                        }
                    }
                }
            }

            // The sublayer set and grouping come from DynamicLayerInfos when present, because they
            // can add, drop or regroup the service's layers.
            if (useDynamicLayerRendering)
            {
                AddMissingDynamicLayerLegends(layerLegendInfos, dynLayer);
                InitLegendHierarchyFromDynamicInfos(layerLegendInfos, dynLayer);
            }
            else
            {
                // Add legend infos for sublayers that does not have a legendinfo using MapService info.
                AddMissingLayerLegends(layerLegendInfos, layer, mapServiceInfo);
                InitLegendHierarchy(layerLegendInfos, mapServiceInfo);
            }

            // update IsHidden property from HideLegendLayers in ArcGISDynamicMapServiceLayer
            // needed because DynamicLayerInfos was not queried
            // not in part above an explicitly setting this via XAML
            if (dynLayer != null && dynLayer.HideLegendLayers != null)
            {
                // Every entry in the tree is checked, so a hidden ID that now sits under a group
                // layer is marked too.
                foreach (var sub in Descendants(layerLegendInfo.LayerLegendInfos))
                {
                    if (dynLayer.HideLegendLayers.Contains(sub.SubLayerID))
                    {
                        sub.IsHidden = true;
                    }
                }
            }

            return layerLegendInfo;
        }

        /// <summary>
        /// Do the necessary service calls to get all the LegendLayerInfos for ArcGISImageServiceLayers, and return as root of a hierarchy.
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="messageHandler"></param>
        /// <returns></returns>
        private static async Task<LayerLegendInfo> LegendInfosAsyncForImageService(Layer layer, HttpMessageHandler messageHandler)
        {
            var imageServiceLayer = (ArcGISImageServiceLayer)layer;

            var info = imageServiceLayer.ServiceInfo;
            // Image service legends are only requested from servers newer than 10.1. Older or
            // unknown versions throw.
            if (info == null || info.CurrentVersion <= 10.1)
            {
                throw new NotImplementedException();
            }

            string imageServiceUri = imageServiceLayer.ServiceUri;
            string token = imageServiceLayer.Token;

            Dictionary<string, string> queryParameter = new Dictionary<string, string> { { "f", "json" } };
            if (!string.IsNullOrEmpty(token))
            {
                queryParameter.Add("token", token);
            }

            var bandIds = imageServiceLayer.BandIds;
            if (bandIds != null && bandIds.Length > 0)
            {
                // The band selection and rendering rule change the symbols the server returns, so
                // the legend must be requested with the same values the layer draws with.
                queryParameter.Add("bandIds", string.Join(",", bandIds));
            }

            var renderingRule = imageServiceLayer.RenderingRule;
            if (renderingRule != null)
            {
                queryParameter.Add("renderingRule", renderingRule.ToJson());
            }

            string uri = string.Format("{0}/legend", imageServiceUri);

            var authClient = new ArcGISHttpClient(messageHandler);
            string getResult = await authClient.GetStringAsync(uri, queryParameter);

            List<LayerLegendInfo> layerLegendInfos = new List<LayerLegendInfo>();
            LayerLegendInfo layerLegendInfo = new LayerLegendInfo() { LayerLegendInfos = layerLegendInfos, LayerDescription = info.Description };
            if (info.MaxScale > 0)
            {
                layerLegendInfo.MaximumScale = info.MaxScale;
            }
            if (info.MinScale > 0)
            {
                layerLegendInfo.MinimumScale = info.MinScale;
            }
            // The service name is the second-to-last URI segment. Example:
            // ".../services/Elevation/ImageServer" gives "Elevation".
            layerLegendInfo.LayerName = imageServiceUri.Split('/').Reverse().Skip(1).FirstOrDefault();
            
            var jsonDict = new JsonDictionary(getResult);

            if (jsonDict.ContainsKey("layers"))
            {
                var legendInfosDictionaries = jsonDict["layers"] as IEnumerable;
                if (legendInfosDictionaries != null)
                {
                    foreach (IDictionary<string, object> legendInfoDict in legendInfosDictionaries)
                    {
                        LayerLegendInfo child = await LayerLegendInfo.FromDictionary(legendInfoDict, imageServiceUri);
                        if (child != null)
                        {
                            layerLegendInfos.Add(child);
                        }
                    }
                }
            }
            return layerLegendInfo;
        }

        /// <summary>
        /// Adjust the Scales from LegendLayerInfo to reflect the predefined LODs.
        /// </summary>
        /// <param name="layerLegendInfo"></param>
        /// <param name="mapServiceInfo"></param>
        private static void AdjustScaleToLODs(LayerLegendInfo layerLegendInfo, Layer layer, MapServiceInfo mapServiceInfo)
        {
            // With dynamic layer rendering the scales come from the client-side layer definitions,
            // not the cache, so they stay as they are.
            if (UseDynamicLayerRendering(layer))
            {
                return;
            }

            bool isDynamic = layer is ArcGISDynamicMapServiceLayer;
            if (mapServiceInfo != null && mapServiceInfo.TileInfo != null && mapServiceInfo.TileInfo.Lods != null && mapServiceInfo.TileInfo.Lods.Count > 0)
            {
                // Dynamic services snap to one LOD. Tiled services use the midpoint between LODs
                // because their scale ranges are derived from the cache resolutions.
                layerLegendInfo.MaximumScale = isDynamic ? AdjustDynamicLayerScaleToLODs(layerLegendInfo.MaximumScale, mapServiceInfo) : AdjustTiledLayerScaleToLODs(layerLegendInfo.MaximumScale, mapServiceInfo);
                layerLegendInfo.MinimumScale = isDynamic ? AdjustDynamicLayerScaleToLODs(layerLegendInfo.MinimumScale, mapServiceInfo) : AdjustTiledLayerScaleToLODs(layerLegendInfo.MinimumScale, mapServiceInfo);
            }
        }

        /// <summary>
        /// Adjust a scale to the closest scale defined my LODs.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="mapServiceInfo"></param>
        /// <returns></returns>
        private static double AdjustDynamicLayerScaleToLODs(double scale, MapServiceInfo mapServiceInfo)
        {
            if (scale == 0 || mapServiceInfo.CurrentVersion < 10.01)
            {
                // Unsupported in earlier versions of ArcGIS Server.

                // For dynamic map services, the min scale and max scale are using the min and max scale 
                // from the service definition, and are not using the resolution in the service to make the
                // min and max scale like for tiled services.

                // If the service definition does not define min and max scale, like caching services, the scales are 0.
                // Don't adjust these scales.
                return scale;
            }

            // LODs run from the largest scale to the smallest, so the last LOD at or above the
            // scale is the nearest cached level not smaller than it. Example: LODs 4000, 2000,
            // 1000 and scale 1500 give 2000. A scale above every LOD gives 0, which means no
            // limit.
            return mapServiceInfo.TileInfo.Lods.Where(lod => lod.Scale >= scale).Select(lod => lod.Scale).LastOrDefault();
        }

        /// <summary>
        /// Adjust a scale to the closest scale defined my LODs.
        /// </summary>
        /// <param name="scale"></param>
        /// <param name="mapServiceInfo"></param>
        /// <returns></returns>
        private static double AdjustTiledLayerScaleToLODs(double scale, MapServiceInfo mapServiceInfo)
        {
            if (scale == 0)
            {
                // Don't adjust when scale is not defined.
                return 0;
            }

            // Find the closest min scale.
            var closestMinimumScale = mapServiceInfo.TileInfo.Lods.Where(lod => lod.Scale >= scale).Select(lod => lod.Scale).LastOrDefault();
            // Find the closest max scale.
            var closestMaximumScale = mapServiceInfo.TileInfo.Lods.Where(lod => lod.Scale < scale).Select(lod => lod.Scale).FirstOrDefault();

            // A scale outside the LOD range has no neighbour on one side, so it becomes 0, meaning
            // the range is unbounded on that side.
            if (closestMinimumScale == 0 || closestMaximumScale == 0)
            {
                return 0;
            }

            // The midpoint between the two neighbouring cache levels keeps the range boundary
            // between tiles, so a sublayer shown at one LOD is not cut off at the next. Example:
            // scale 1500 between LODs 2000 and 1000 gives 1500; scale 1800 also gives 1500.
            return (closestMinimumScale + closestMaximumScale) / 2;
        }

        /// <summary>
        /// Move the legends of sub layers under the legend of their group layer.
        /// </summary>
        /// <param name="rootLayerLegends"></param>
        /// <param name="mapServiceInfo"></param>
        private static void InitLegendHierarchy(IList<LayerLegendInfo> rootLayerLegends, MapServiceInfo mapServiceInfo)
        {
            if (mapServiceInfo != null && mapServiceInfo.Layers != null)
            {
                foreach (var info in mapServiceInfo.Layers)
                {
                    if (info.SubLayerIds != null && info.SubLayerIds.Any())
                    {
                        var legendWithSubLayer = FindLayerLegendByID(rootLayerLegends, info.ID);
                        var newLayerLegendInfos = new List<LayerLegendInfo>();
                        // This replaces any children the group's legend entry already had. A group
                        // whose own entry is missing makes this line throw, but
                        // AddMissingLayerLegends runs first and adds one for every service layer.
                        legendWithSubLayer.LayerLegendInfos = newLayerLegendInfos;
                        legendWithSubLayer.LayerType = "Group Layer";

                        foreach (var subid in info.SubLayerIds)
                        {
                            // The search covers the whole tree, so a sublayer already nested under
                            // an earlier group is found too. Remove only takes it off the root
                            // list, so a nested entry stays under its old parent as well.
                            var subInfo = FindLayerLegendByID(rootLayerLegends, subid);
                            if (subInfo != null)
                            {
                                newLayerLegendInfos.Add(subInfo);
                                // Removing from the root list while looping over SubLayerIds is
                                // safe because the loop walks the service info, not this list.
                                rootLayerLegends.Remove(subInfo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Create LegendInfo hierachy using group layers.
        /// </summary>
        /// <param name="rootLayerLegends"></param>
        /// <param name="dynLayer"></param>
        private static void InitLegendHierarchyFromDynamicInfos(IList<LayerLegendInfo> rootLayerLegends, ArcGISDynamicMapServiceLayer dynLayer)
        {
            // DynamicLayerInfos is not null only if UseDynamicLayerRendering was true.
            // In this case ServiceInfo has also been set too (in UpdateFromDynamicMapServiceLayer).
            if (dynLayer.DynamicLayerInfos != null || dynLayer.ServiceInfo.Layers != null)
            {
                // When no DynamicLayerInfos are set, they are built from the service layers so
                // both paths group layers the same way.
                IEnumerable<DynamicLayerInfo> dynamicLayerInfos = dynLayer.DynamicLayerInfos ?? dynLayer.ServiceInfo.Layers.Select(i => new DynamicLayerInfo(i));
                foreach (var info in dynamicLayerInfos)
                {
                    if (info.SubLayerIds != null && info.SubLayerIds.Any())
                    {
                        // The legend for the group must already exist.
                        // AddMissingDynamicLayerLegends runs first for this reason.
                        var legendWithSubLayer = FindLayerLegendByID(rootLayerLegends, info.ID);
                        var newLayerLegendInfos = new List<LayerLegendInfo>();
                        legendWithSubLayer.LayerLegendInfos = newLayerLegendInfos;
                        legendWithSubLayer.LayerType = "Group Layer";

                        foreach (var subid in info.SubLayerIds)
                        {
                            var subInfo = FindLayerLegendByID(rootLayerLegends, subid);
                            if (subInfo != null)
                            {
                                newLayerLegendInfos.Add(subInfo);
                                rootLayerLegends.Remove(subInfo);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the tree depth-first, parent before children, and does it lazily. Callers must not
        /// change a list while this enumeration is still running over it.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<LayerLegendInfo> Descendants(System.Collections.Generic.IEnumerable<LayerLegendInfo> layerLegendInfos)
        {
            foreach (LayerLegendInfo child in layerLegendInfos)
            {
                yield return child;

                if (child.LayerLegendInfos != null)
                foreach (var child2 in Descendants(child.LayerLegendInfos))
                {
                    yield return child2;
                }
            }
        }

        private static LayerLegendInfo FindLayerLegendByID(System.Collections.Generic.IEnumerable<LayerLegendInfo> layerLegendInfos, int layerID)
        {
            // When IDs are duplicated, the first match in depth-first order wins.
            return Descendants(layerLegendInfos).FirstOrDefault(item => (item.SubLayerID == layerID));
        }

        private static bool UseDynamicLayerRendering(Layer layer)
        {
            var dynLayer = layer as ArcGISDynamicMapServiceLayer;
            // Dynamic rendering applies only when the server supports dynamic layers and the layer
            // overrides layers or their drawing options.
            return dynLayer != null && dynLayer.ServiceInfo != null && dynLayer.ServiceInfo.SupportsDynamicLayers &&
                                        (dynLayer.DynamicLayerInfos != null || dynLayer.LayerDrawingOptions != null);
        }

        /// <summary>
        /// Add missing legends from map service info if exists.
        /// </summary>
        /// <param name="layerLegendInfos"></param>
        /// <param name="mapServiceInfo"></param>
        private static void AddMissingLayerLegends(IList<LayerLegendInfo> layerLegendInfos, Layer layer, MapServiceInfo mapServiceInfo)
        {
            if (mapServiceInfo != null && mapServiceInfo.Layers != null)
            {
                // The index grows for every service layer, found or not, so new entries are placed
                // where they sit in the service's layer order among the entries already there.
                int insertIndex = 0;
                foreach (var i in mapServiceInfo.Layers)
                {
                    var layerLegendInfo = FindLayerLegendByID(layerLegendInfos, i.ID);
                    if (layerLegendInfo == null)
                    {
                        layerLegendInfo = new LayerLegendInfo() { SubLayerID = i.ID, MaximumScale = i.MaxScale, MinimumScale = i.MinScale, LayerName = i.Name };
                        AdjustScaleToLODs(layerLegendInfo, layer, mapServiceInfo);
                        // These entries have no symbols but still show up in the hierarchy, so
                        // group layers and sublayers with no legend stay visible.
                        layerLegendInfos.Insert(insertIndex, layerLegendInfo);
                    }
                    insertIndex++;
                }
            }
        }

        /// <summary>
        /// Add missing legends that only has LayerDrawingOption set.
        /// </summary>
        /// <param name="layerLegendInfos"></param>
        /// <param name="dynLayer"></param>
        private static void AddMissingDynamicLayerLegends(IList<LayerLegendInfo> layerLegendInfos, ArcGISDynamicMapServiceLayer dynLayer)
        {
            // DynamicLayerInfos is not null only if UseDynamicLayerRendering was true.
            // In this case ServiceInfo has also been set too (in UpdateFromDynamicMapServiceLayer).
            if (dynLayer.DynamicLayerInfos != null || dynLayer.ServiceInfo.Layers != null)
            {
                int insertIndex = 0;
                IEnumerable<DynamicLayerInfo> dynamicLayerInfos = dynLayer.DynamicLayerInfos ?? dynLayer.ServiceInfo.Layers.Select(i => new DynamicLayerInfo(i));
                foreach (var i in dynamicLayerInfos)
                {
                    // Check if a legend info already exists for this layer.
                    var layerLegendInfo = FindLayerLegendByID(layerLegendInfos, i.ID);
                    if (layerLegendInfo == null)
                    {
                        // If not, create a new Legend info with the info from the dynamic layer info.
                        layerLegendInfo = new LayerLegendInfo()
                        {
                            SubLayerID = i.ID,
                            MaximumScale = i.MaxScale,
                            MinimumScale = i.MinScale,
                            LayerName = i.Name,
                        };
                        layerLegendInfos.Insert(insertIndex, layerLegendInfo);
                    }
                    else
                    {
                        // Update the scales and layer name!
                        layerLegendInfo.MaximumScale = Math.Max(layerLegendInfo.MaximumScale, i.MaxScale);

                        // A minimum scale of 0 means no limit. A positive value replaces a 0, and
                        // between two positive values the smaller one, the wider range, is kept.
                        if (i.MinScale > 0)
                        {
                            layerLegendInfo.MinimumScale = layerLegendInfo.MinimumScale > 0 ? 
                                Math.Min(layerLegendInfo.MinimumScale, i.MinScale) : i.MinScale;
                        }

                        if (!string.IsNullOrEmpty(i.Name))
                        {
                            // The LayerName from the jsonDict might not be set!
                            layerLegendInfo.LayerName = i.Name;
                        }
                    }

                    insertIndex++;
                }
            }
        }
    }
}
