using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    internal class MapTilingManager
    {
        private StateManager stateManager;

        /// <param name="mapUniqueID"></param>
        /// <param name="pageID"></param>
        public MapTilingManager(string mapUniqueID, string pageID)
        {
            stateManager = new StateManager(mapUniqueID + "TileManager", pageID);
        }

        public MapTilingManager(Map map)
        {
            stateManager = new StateManager(map.UniqueID + "TileManager", map.StateManager.PageID);
        }

        public StateManager StateManager
        {
            get { return stateManager; }
        }

        public TilingScheme TilingScheme
        {
            get 
            {
                object obj = StateManager.GetProperty("tilingScheme");
                return obj as TilingScheme;
            }
            set 
            {
                StateManager.SetProperty("tilingScheme", value);
            }
        }

        internal Dictionary<string, List<LevelMapping>> LevelMappings
        {
            get
            {
                object obj = StateManager.GetProperty("levelMappings");
                return obj as Dictionary<string, List<LevelMapping>>;
            }
            set
            {
                StateManager.SetProperty("levelMappings", value);
            }
        }

        /// <summary>
        /// Rebuilds the per-resource level map from scratch on each call and stores it in state,
        /// replacing any earlier one. Resources without a tiling scheme get an empty list.
        /// </summary>
        internal void initilizeLevelMappings(MapFunctionalityManager mf)
        {

            Dictionary<string, List<LevelMapping>> localMap = new Dictionary<string, List<LevelMapping>>();
            Dictionary<string, TilingScheme> map = GetTilingSchemes(mf);
            foreach (IMapFunctionality f in mf.GetFunctionalities())
            {
                if (f != null)
                {
                    // test to make sure it's a MapResource
                    IMapResource mapResource = f.Resource as IMapResource;

                    if (mapResource != null)
                    {

                        // get the tilingScheme
                        TilingScheme ts = null;
                        if(map.ContainsKey(mapResource.Name))
                            ts = map[mapResource.Name];
                            
                        // set the levelMapping for it.
                        localMap.Add(mapResource.Name, initializeLevelMapping(mf,this, mapResource, ts));

                    }
                }
            }
            LevelMappings = localMap;
        }

        private static List<LevelMapping> initializeLevelMapping(
           MapFunctionalityManager mapFunctionalityManager,
           MapTilingManager mapTilingManager,
            IMapResource mr, TilingScheme ts)
        {
            List<LevelMapping> list = new List<LevelMapping>();
            if (ts != null)
            {
                // One mapping per merged level, so list index i matches level ID i from
                // getLodAllInfos.
                for (int i = 0; i < ts.TileCacheInfo.LodInfos.Length; i++)
                {
                   LevelMapping lm= mapTilingManager.getLevelMapping(mr, ts.TileCacheInfo.LodInfos[i].Resolution, mapFunctionalityManager);
                   list.Add(lm);
                }
            }
            return list;
        }


        /// <param name="functionalityManager"></param>
        public Dictionary<string, TilingScheme> GetTilingSchemes(MapFunctionalityManager
            functionalityManager)
        {
            System.Collections.IEnumerable itfs = functionalityManager.GetTileFunctionalities();
            // Every cached resource is given the same merged level set, so all tiling schemes
            // agree on their level count and order.
            LodInfo[] lodInfos = getLodAllInfos(itfs);
            Dictionary<string, TilingScheme> map = new Dictionary<string, TilingScheme>();
            System.Collections.IEnumerable mfs = functionalityManager.GetFunctionalities();
            foreach (IMapFunctionality f in mfs)
            {
                if (f != null)
                {
                    IMapResource mapResource = f.Resource as IMapResource;

                    // get the tilingSchemes
                    TilingScheme ts = getTilingScheme(mapResource, lodInfos);
                    
                    if (ts != null)
                    {
                        for (int i = 0; i < ts.TileCacheInfo.LodInfos.Length; i++)
                        {
                            LevelMapping lm = getLevelMapping(mapResource, ts.TileCacheInfo.LodInfos[i].Resolution, functionalityManager);
                            if(!ts.LevelMappings.ContainsKey(mapResource.Name))
                            {
                               ts.LevelMappings.Add(mapResource.Name, new List<LevelMapping>());
                            }  
                            ts.LevelMappings[mapResource.Name].Add(lm);
                        }
                        map.Add(mapResource.Name,ts);
                    }
                }
            }
            return map;
        }

        /// <summary>
        /// Check the resource to make sure it has TileCacheInfo in the metadata and should
        /// support TileFunctionality
        /// </summary>
        /// <param name="mapResource">The MapResource to check.</param>        
        public bool IsTileCachedResource(IMapResource mapResource)
        {
            if ((mapResource != null) &&
                (mapResource.MapInformation != null) &&
                (mapResource.MapInformation.TileCacheInfo != null) &&
                (((IGISResource)mapResource).SupportsFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality))))
            {
                return true;
            }
            return false;
        }

        /// <param name="resource"></param>
        /// <param name="lods"></param>
        private TilingScheme getTilingScheme(IMapResource resource, LodInfo[] lods)
        {
            // if this is not a CachedMapResource, return null
            if (resource.MapInformation.TileCacheInfo == null)
                return null;

            TilingScheme ts = new TilingScheme();
            // The cache info is cloned because its LodInfos gets replaced with the merged array
            // below, and that must not alter the resource's own metadata.
            ts.TileCacheInfo = (TileCacheInfo)resource.MapInformation.TileCacheInfo.Clone();

            // width and height are flipped to be consistently until bug in adf is fixed        
            ts.TileHeight = ts.TileCacheInfo.Width;
            ts.TileWidth = ts.TileCacheInfo.Height;

            // The merged set replaces the resource's own levels, so TotalLevels counts every level
            // across all cached resources, not just this one's.
            ts.TileCacheInfo.LodInfos = lods;

            ts.TotalLevels = lods.Length;
            ts.LevelMappings = new Dictionary<string, List<LevelMapping>>();
            return ts;
        }

        /// <summary>
        /// Helper method that fetches the correct drawing method given a MapResource & resolutin.
        /// </summary>        
        /// <param name="mr">
        /// That Map resource we wish to determine a drawing method for.
        /// </param>
        /// <param name="resolution">
        /// The resolution of the map we wish to check for.
        /// </param>
        /// <param name="functionalityManager"></param>
        /// <returns>
        /// A LevelMapping object.
        /// </returns>
        internal LevelMapping getLevelMapping(IMapResource mr, double resolution, MapFunctionalityManager functionalityManager)
        {
            if (mr ==null)
            {   return null;
            }
                  
            // ensure we have the most current tileinfo.
            TileCacheInfo cachedInfo = null;

            ITileFunctionality itf = functionalityManager.GetTileFunctionality(mr);
            if (itf != null && itf.Resource != null &&
                ((IMapResource)itf.Resource).MapInformation != null)
            {
                cachedInfo = ((IMapResource)itf.Resource).MapInformation.TileCacheInfo;
            }
            // there could be a case where a service did not have valid tiles, in that case,
            // we can't determine a correct mapping for tiling, so treat it as a dynamic layer
            if (cachedInfo == null || cachedInfo.LodInfos == null)
            {
                IMapFunctionality mif = functionalityManager.GetFunctionality(mr);
                if (mif.Supports("DrawExtent"))
                {
                    return new LevelMapping(ResourceDrawingMethod.MapFunctionality);
                }
                else
                {
                    return new LevelMapping(ResourceDrawingMethod.CacheOutOfRange);
                }
            }
            // An exact resolution match draws straight from that cache level, with i being the
            // index in the resource's own level list, not the merged one.
            for (int i = 0; i < cachedInfo.LodInfos.Length; i++)
            {
                if (ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(cachedInfo.LodInfos[i].Resolution, resolution))
                {
                    return new LevelMapping(ResourceDrawingMethod.TileFunctionality, i);
                }
            }            

            // if no direct mapping found...
            double minResolution = cachedInfo.LodInfos[cachedInfo.LodInfos.Length - 1].Resolution;
            double maxResolution = cachedInfo.LodInfos[0].Resolution;

            // if resolution is out of bounds of the cache, it is out of range.
            if (resolution < minResolution || resolution > maxResolution)
            {
                return new LevelMapping(ResourceDrawingMethod.CacheOutOfRange);
            }
            // first check the corresponding map functionality for the resource.

            IMapFunctionality defaultMf = functionalityManager.GetFunctionality(mr);

            if (defaultMf.Supports("DrawExtent"))
            {
                return new LevelMapping(ResourceDrawingMethod.MapFunctionality);
            }
            else
            {
                return new LevelMapping(ResourceDrawingMethod.CacheOutOfRange);
            }
        }

        /// <param name="itfs"></param>
        internal LodInfo[] getLodAllInfos(System.Collections.IEnumerable itfs)
        {
            List<LodInfo> lodInfos = new List<LodInfo>();
            foreach (ITileFunctionality tf in itfs)
            {
                if (tf != null)
                {
                    // test to make sure it's a MapResource
                    IMapResource mapResource = tf.Resource as IMapResource;
                    if (mapResource != null)
                    {
                        IMapInformation mapInfo = mapResource.MapInformation;
                        if (mapInfo != null)
                        {
                            TileCacheInfo tileCacheInfo = mapInfo.TileCacheInfo;
                            if (tileCacheInfo != null && tileCacheInfo.LodInfos != null)
                            {
                                // Levels that share a resolution across resources are merged into
                                // one entry holding the largest column and row counts. A copy of the
                                // first matching LodInfo is kept and changed in place, so the
                                // resource's own levels keep their IDs and counts.
                                for (int i = 0; i < tileCacheInfo.LodInfos.Length; i++)
                                {
                                    LodInfo match = findLodInfoByResolution(tileCacheInfo.LodInfos[i], lodInfos);
                                    if (match == null)
                                    {
                                        lodInfos.Add((LodInfo)tileCacheInfo.LodInfos[i].Clone());
                                    }
                                    else
                                    {
                                        match.Columns = Math.Max(match.Columns, tileCacheInfo.LodInfos[i].Columns);
                                        match.Rows = Math.Max(match.Rows, tileCacheInfo.LodInfos[i].Rows);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Sorts from coarsest to finest, the same order getLevelMapping expects.
            lodInfos.Sort(delegate (LodInfo x, LodInfo y)
            {
                return y.Resolution.CompareTo(x.Resolution);
            });
            // The loop walks backward so RemoveAt does not shift entries that have not been
            // checked yet. It also drops neighbours that ResolutionsEqual treats as equal even
            // though the merge above kept them apart.
            for (int i = lodInfos.Count - 1; i > 0; i--)
            {
                if (ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(lodInfos[i - 1].Resolution, lodInfos[i].Resolution))
                {
                    lodInfos.RemoveAt(i);
                }
            }

            

            LodInfo[] lods = new LodInfo[lodInfos.Count];
            for (int i = 0; i < lodInfos.Count; i++)
            {
                // Level IDs are renumbered 0 to n-1 in the sorted order, overwriting the IDs the
                // copies took from the source caches.
                lodInfos[i].LevelID = i;
                lods[i] = lodInfos[i];
            }
            return lods;
        }


        /// <param name="info"></param>
        /// <param name="lodInfos"></param>
        internal LodInfo findLodInfoByResolution(LodInfo info, List<LodInfo> lodInfos)
        {
            LodInfo retVal = lodInfos.Find(delegate(LodInfo li)
                {
                    return ESRI.ArcGIS.ADF.Web.Comparer.ResolutionsEqual(li.Resolution, info.Resolution);
                });
            return retVal;
        }

        /// <summary>
        /// Used to determine if the resource is in the tile extent.
        /// </summary>               
        /// <param name="mapResource">The resource we are currently checking.</param>
        /// <param name="tileExtent">The tile Extent of the tile we are checking against.</param>
        public static bool ResourceInTileExtent(IMapResource mapResource, Envelope tileExtent)
        {
            ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference srTile = tileExtent.SpatialReference;
            Envelope resourceExtent = mapResource.MapInformation.FullExtent;
            // The intersection test runs only when both extents share a spatial reference.
            // Otherwise the resource is always counted as inside the tile.
            if (srTile != null && srTile.Compare(resourceExtent.SpatialReference))
            {
                if (ExtentsIntersect(resourceExtent, tileExtent))
                {
                    return true;
                }

            }
            else
            {
                // cannot test for intersection, just assume that we want this resource.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks the the extent passed to be valid (by height and width)
        /// </summary>
        /// <param name="extent"></param>
        internal static bool IsValidExtent(Envelope extent)
        {
            // A null extent or one with zero width or height is invalid.
            if ((extent != null) && (extent.Width > 0) && (extent.Height > 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Helper method to check whether two extents intersect.
        /// </summary>
        /// <param name="extent1">First...</param>
        /// <param name="extent2">And second extent.</param>
        /// <returns>
        /// True if the extents intersect, otherwise false.
        /// </returns>
        internal static bool ExtentsIntersect(Envelope extent1, Envelope extent2)
        {
            // The first branch is the usual axis-aligned overlap test, where touching edges count
            // as intersecting. For example, [0,10] and [10,20] on x intersect.
            if (extent1.XMin <= extent2.XMax)
            {
                // if extent1 and extent2 overlap in the x and y dimensions, they intersect
                if (extent2.XMin <= extent1.XMax && extent1.YMin <= extent2.YMax && extent2.YMin <= extent1.YMax)
                {
                    return true;
                }
            }
            else
            {
                if (extent2.XMin >= extent1.XMax && extent1.YMin >= extent2.YMax && extent2.YMin >= extent1.YMax)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
