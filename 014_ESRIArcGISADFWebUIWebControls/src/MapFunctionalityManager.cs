using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Utility class to help Map manage the IGISFunctionality and ITileFunctionality and other
    /// functionalities on the resources. 
    /// </summary>
    internal class MapFunctionalityManager
    {
        #region Constructors
        /// <summary>
        /// Construct a MapFunctionalityManager to complete the tasks of maintaining functionalities
        /// </summary>
        /// <param name="mapUniqueID">Fully qualified unique ID of the owner map of this class instance</param>
        /// <param name="pageID">Fully qualified page ID of the Map control to which this MapFunctionalityManager belongs.</param>
        /// <param name="manager">An instance of a MapResourcemanager that this MapFunctionality manager can refer to when getting
        /// functionalities. When this parameter is null, GetFunctionality-type methods will all return null</param>
        public MapFunctionalityManager(string mapUniqueID, string pageID, MapResourceManager manager)
        {
            // The state key is built from the map's unique ID, so each map on a page keeps its own
            // session state. MapUniqueID is stored through this state manager, so it must be
            // created first.
            _stateManager = new StateManager(mapUniqueID + "FunctionalityManager", pageID);
            _mapResourceManager = manager;
            MapUniqueID = mapUniqueID;
        }

        /// <summary>
        /// Construct a MapFunctionalityManager to complete the tasks of maintaining functionalities
        /// </summary>
        /// <param name="map">An instance of a Map control</param>
        /// <param name="manager">An instance of a MapResourcemanager that this MapFunctionality manager can refer to when getting
        /// functionalities. When this parameter is null, GetFunctionality-type methods will all return null</param>
        public MapFunctionalityManager(Map map, MapResourceManager manager)
        {
            // Same keying as the other constructor. The map's PageID ties this state to the page
            // that owns the map.
            _stateManager = new StateManager(map.UniqueID + "FunctionalityManager", map.StateManager.PageID);
            _map = map;
            _mapResourceManager = manager;
            MapUniqueID = map.UniqueID;
        }
        #endregion
        #region Properties

        /// <summary>
        /// State manager for the MapFunctionalityManager
        /// </summary>
        public StateManager StateManager
        {
            get
            {
                return _stateManager;
            }
        }
        private StateManager _stateManager;

        /// <summary>
        /// Map that owns this MapFunctionalityManager instance
        /// </summary>
        public Map Map
        {
            get
            {
                return _map;
            }
        }
        private Map _map = null;

        /// <summary>
        /// MapResourceManager used to look up the resources of the owning Map
        /// </summary>
        public MapResourceManager MapResourceManager
        {
            get
            {
                // The resource manager is fetched lazily from the map when none was passed in.
                // With no map and no manager this stays null, and the GetFunctionality overloads
                // that reach ResourceItems will then throw.
                if (_mapResourceManager == null)
                {
                    if (Map != null)
                        _mapResourceManager = Map.MapResourceManagerInstance;
                }
                return _mapResourceManager;
            }
        }
        private MapResourceManager _mapResourceManager;

        /// <summary>
        /// Fully qualified UniqueID of the map that owns this instance
        /// </summary>
        public string MapUniqueID
        {
            get
            {
                // Kept in session state rather than in a field, so the ID survives across
                // requests. It is the key used to find this map's functionalities on each
                // resource.
                return StateManager.GetProperty("muid") as string;
            }
            set
            {
                StateManager.SetProperty("muid", value);
            }

        }

        /// <summary>
        /// Spatial reference to perform this rendering
        /// </summary>
        public ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference SpatialReference
        {
            get
            {
                return StateManager.GetProperty("sr") as ESRI.ArcGIS.ADF.Web.SpatialReference.SpatialReference;
            }
            set
            {
                // A changed spatial reference clears both flags, so the next enumeration builds
                // every functionality again with the new projection. A null value is stored but
                // never clears the flags.
                if (value != null && !value.Compare(SpatialReference))
                {
                    _initializedFunctionalities = false;
                    _initializedTileFunctionalities = false;
                }
                StateManager.SetProperty("sr", value);
            }
        }

        /// <summary>
        /// Map's rotation
        /// </summary>
        public double Rotation
        {
            get
            {
                // NaN means no rotation has been set. Callers treat NaN the same as 0.
                object o = StateManager.GetProperty("rotn");
                if (o != null)
                    return (double)o;
                return double.NaN;
            }
        }

        /// <summary>
        /// Internal setter, so that only Map can set the rotation on the MapFunctionality.
        /// </summary>
        /// <param name="value"></param>
        internal void SetRotation(double value)
        {
            StateManager.SetProperty("rotn", value);
        }

        /// <summary>
        /// Indicates whether all functionalities are initialized
        /// </summary>
        public bool InitializedFunctionalities
        {
            get
            {
                return _initializedFunctionalities;
            }
        }
        private bool _initializedFunctionalities;

        /// <summary>
        /// Indicates whether all tile functionalities are initialized
        /// </summary>
        public bool InitializedTileFunctionalities
        {
            get
            {
                return _initializedTileFunctionalities;
            }
        }
        private bool _initializedTileFunctionalities;
        #endregion
        #region IMapFunctionality
        /// <summary>
        /// Initializes all IGISFunctionalities and returns them. Sets the InitializedFunctionalities
        /// flag to true after executing, so this method should run only once, to initialize
        /// the IGISFunctionalities the first time they are needed.
        /// </summary>
        /// <returns></returns>
        public List<ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality> InitializeFunctionalities()
        {
            List<ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality> l =
                new List<ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality>();
            if (MapResourceManager != null)
            {
                for (int i = 0; i < MapResourceManager.ResourceItems.Count; i++)
                {
                    ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = 
                        InitializeFunctionality(MapResourceManager.ResourceItems[i]);
                    // One entry is added per resource item, even a null one, so list positions
                    // line up with ResourceItems indexes.
                    l.Add(func); // Could be null...list will contain null
                }
                // This is set only when a resource manager exists. Without one, every call builds
                // the list again and returns it empty.
                _initializedFunctionalities = true;
            }
            return l;
        }

        /// <summary>
        /// Initializes the IGISFunctionality for the input MapResourceItem using the MapUniqueID
        /// and adds it to the resource. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="mapResourceItem"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality InitializeFunctionality(MapResourceItem mapResourceItem)
        {
            if (mapResourceItem == null)
                return null;
            // The resource has to be initialized before its MapInformation and Functionalities can
            // be read.
            mapResourceItem.InitializeResource();
            ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr = mapResourceItem.Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
            if (mr == null)
                return null;
            // An unknown coordinate system is allowed only when no other resource in the map has a
            // known one. Mixing the two throws rather than drawing layers that would be
            // misaligned.
            if ((mapResourceItem.Parent as MapResourceManager).ResourceItems.Count > 1
                && mr.MapInformation.DefaultSpatialReference != null
                && mr.MapInformation.DefaultSpatialReference.CoordinateSystem is ESRI.ArcGIS.ADF.Web.SpatialReference.UnknownSpatialReferenceInfo)
            {
                //This resource is unknown and there are other resouces in the map.  If there is another 
                //resource with a known coordinate sytem, then error
                foreach (MapResourceItem mri in (mapResourceItem.Parent as MapResourceManager).ResourceItems)
                {
                    if (mri.Resource is ESRI.ArcGIS.ADF.Web.DataSources.IMapResource)
                    {
                        ESRI.ArcGIS.ADF.Web.DataSources.IMapResource other = mri.Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
                        if (other.MapInformation.DefaultSpatialReference != null &&
                            other.MapInformation.DefaultSpatialReference.CoordinateSystem != null &&
                            !(other.MapInformation.DefaultSpatialReference.CoordinateSystem is ESRI.ArcGIS.ADF.Web.SpatialReference.UnknownSpatialReferenceInfo))
                        {
                            throw new UnsupportedSpatialReferenceException(
                                string.Format(ResourceUtility.GetStringResource("MapFunctionalityManagerExceptionMapResourceIsUnknowCoordinateSystem"),
                                    mapResourceItem.Name));
                        }
                    }
                }
            }
            // The lookup is done first so that repeated calls reuse the functionality already
            // registered for this map. A new one is added under "Map_" plus the map ID only when
            // none is found.
            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            if (func == null)
                func = mapResourceItem.Parent.DataSourceManager.AddFunctionalityInstanceToResource(
                    mr, typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality), "Map_" + MapUniqueID) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            // The image size is copied only when the map has a positive view. Otherwise the
            // functionality keeps its own size.
            if (Map != null && Map.ViewWidth > 0 && Map.ViewHeight > 0)
            {
                func.DisplaySettings.ImageDescriptor.Width = Map.ViewWidth;
                func.DisplaySettings.ImageDescriptor.Height = Map.ViewHeight;
            }

            // Projection and tiling are applied on every call, even to a functionality that
            // already exists, so they follow changes made since it was created.
            func.SpatialReference = this.SpatialReference;
            func.DisplaySettings.EnableDynamicTiling = getEnableDynamicTiling(mapResourceItem);
            // The web control must be assigned before Initialize.
            if (!func.Initialized)
            {
                func.WebControl = this.Map;
                func.Initialize();
            }
            // Rotation is applied last, after initialization.
            applyRotation(func);
            return func;
        }

        private void applyRotation(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality functionalityToApplyRotationTo)
        {
            //does it support rotation?
            ESRI.ArcGIS.ADF.Web.DataSources.ISupportsRotation sr = functionalityToApplyRotationTo as
                ESRI.ArcGIS.ADF.Web.DataSources.ISupportsRotation;
            if (sr == null)
            {
                //if not, are we rotated?
                if (isRotated)
                {
                    throw new RotationNotSupportedException(functionalityToApplyRotationTo.Resource.Name);
                }
            }
            else
            {
                // NaN is sent as 0 because the resource needs a real number.
                sr.Rotation = double.IsNaN(Rotation) ? 0 : Rotation;
            }
        }

        private bool isRotated
        {
            get
            {
                // Both NaN and 0 count as not rotated.
                if (double.IsNaN(Rotation) || Rotation.Equals(0))
                    return false;
                return true;
            }
        }

        internal bool getEnableDynamicTiling(string resourceName)
        {
            MapResourceItem mri = MapResourceManager.ResourceItems.Find(resourceName);
            return getEnableDynamicTiling(mri);
        }
        private bool getEnableDynamicTiling(MapResourceItem mapResourceItem)
        {
            // When the item sets no value, the data source type's recommendation for "Map" is
            // used.
            if (!mapResourceItem.DisplaySettings.EnableDynamicTiling.HasValue || mapResourceItem.DisplaySettings.EnableDynamicTiling == null)
                return MapResourceManager.DataSourceManager.ResourceRecommendsDynamicTiling(mapResourceItem.Definition.DataSourceType, "Map");
            return mapResourceItem.DisplaySettings.EnableDynamicTiling.Value;
        }

        /// <summary>
        /// Returns an enumerator object adapted as an IEnumerable. This IEnumerator, when iterated, will
        /// return the MapResourceItems in this Map in order, and the 
        /// MapFunctionality of each MapResourceItem when not null.
        /// 
        /// This method should check the IsInstantiated property of each item and only
        /// instantiate the functionality if it is not yet instantiated
        /// </summary>
        /// <returns>IEnumerable to enumerate going to each MapResourceItem and retrieving it's functionality</returns>
        public System.Collections.IEnumerable GetFunctionalities()
        {
            // The first enumeration yields every entry from the list, nulls included. Later
            // enumerations skip null items and non-map resources, so the two paths can yield
            // different sequences.
            if (!InitializedFunctionalities)
            {
                // Make sure all are initialzed!
                List<ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality> funcs = InitializeFunctionalities();
                foreach (ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func in funcs)
                {
                    yield return func;
                }
            }
            else
            {
                MapResourceManager manager = MapResourceManager;
                for (int i = 0; i < manager.ResourceItems.Count; i++)
                {
                    if (manager.ResourceItems[i] != null)
                    {
                        // If the resource item is not initialized, initialize it first
                        if (!manager.IsInitialized(manager.ResourceItems[i]))
                            manager.Initialize(manager.ResourceItems[i]);
                        ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr = manager.ResourceItems[i].Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
                        if (mr != null)
                        {
                            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
                            if (func == null)
                                func = InitializeFunctionality(manager.ResourceItems[i]);
                            yield return func;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the IMapFunctionality from the resource associated with the MapResourceItem at index. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="resourceItemIndex"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality GetFunctionality(int resourceItemIndex)
        {
            // An out-of-range index throws from the indexer. Only a null item returns null.
            if (MapResourceManager.ResourceItems[resourceItemIndex] == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr =
                MapResourceManager.ResourceItems[resourceItemIndex].Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
            if (mr == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            if (func == null)
                func = InitializeFunctionality(MapResourceManager.ResourceItems[resourceItemIndex]);
            return func;
        }

        /// <summary>
        /// Returns the IMapFunctionality from the resource associated with the MapResourceItem which is named 
        /// by the resourceName. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="resourceName"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality GetFunctionality(string resourceName)
        {
            ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr =
                MapResourceManager.GetResource(resourceName);
            if (mr == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            if (func == null)
                func = InitializeFunctionality(MapResourceManager.ResourceItems.Find(resourceName));
            return func;
        }

        /// <summary>
        /// Returns the IMapFunctionality from the resource of a MapResourceItem. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality GetFunctionality(MapResourceItem item)
        {
            ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr =
                item.Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
            if (mr == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            if (func == null)
                func = InitializeFunctionality(item);
            return func;
        }

        /// <summary>
        /// Returns the IMapFunctionality for a resource. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="mr"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality GetFunctionality(ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr)
        {
            if (mr == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality func = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.IMapFunctionality;
            // If no resource item has this name, Find may give null, and InitializeFunctionality
            // then returns null.
            if (func == null)
                func = InitializeFunctionality(MapResourceManager.ResourceItems.Find(mr.Name));
            return func;
        }
        #endregion

        #region ITileFunctionality
        /// <summary>
        /// Initializes all ITileFunctionalities and returns them. Sets the InitializedTileFunctionalities
        /// flag to true after executing, so this method should run only once, to initialize
        /// the ITileFunctionality the first time they are needed.
        /// </summary>
        /// <returns>A list of all ITileFunctionalities. Some ITileFunctionality values in the list may be null or
        /// not implement ITileFunctionality. This list is not useful to users (only internal to Map)</returns>
        public List<ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality> InitializeTileFunctionalities()
        {
            List<ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality> l =
                new List<ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality>();
            if (MapResourceManager != null)
            {
                for (int i = 0; i < MapResourceManager.ResourceItems.Count; i++)
                {
                    MapResourceItem item = MapResourceManager.ResourceItems[i];
                    l.Add(InitializeTileFunctionality(item));
                }
                _initializedTileFunctionalities = true;
            }
            return l;
        }


        /// <summary>
        /// Initializes a ITileFunctionality instance for a resource using the MapUniqueID and
        /// adds it to the resource. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// 
        /// It also checks whether the resource can draw using TileFunctionality (treat as tiled).
        ///     
        /// </summary>
        /// <param name="mri"></param>
        /// <returns></returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality InitializeTileFunctionality(MapResourceItem mri)
        {
            if (mri == null)
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality tf = null;
            // The resource is initialized first so its Resource and MapInformation can be read.
            if (!MapResourceManager.IsInitialized(mri))
                mri.InitializeResource();
            ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr = mri.Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
            if (mr != null)
            {
                // If the resource cannot be drawn as tiles, any tile functionality left over for
                // this map is removed instead, so later lookups will not find a stale one.
                if (treatAsTileCacheResourceWhenDrawing(mr))
                {
                    tf = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                        typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
                    if (tf == null)
                        tf = mri.Parent.DataSourceManager.AddFunctionalityInstanceToResource(
                            mr, typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality), "Map_Tile_" + MapUniqueID) as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
                    // The handler is attached on every call, even to a functionality found by
                    // lookup. Repeated calls can therefore attach it more than once.
                    if (tf is System.ComponentModel.INotifyPropertyChanged)
                    {
                        System.ComponentModel.INotifyPropertyChanged inpc = tf as System.ComponentModel.INotifyPropertyChanged;
                        inpc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(inpc_PropertyChanged);
                    }
                    // The web control must be assigned before Initialize.
                    if (!tf.Initialized)
                    {
                        tf.WebControl = Map;
                        tf.Initialize();
                    }
                    if (Map != null)
                    {
                        // Asks the map to register the client script for this tile functionality.
                        Map.getJavaScriptToRegister(tf);
                    }
                }
                else //clear it
                    mri.Parent.DataSourceManager.RemoveFunctionalityInstanceFromResource(
                        mr, "Map_Tile_" + MapUniqueID);
            }
            return tf;
        }

        private void inpc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change to the service URL is forwarded to the map.
            if (e.PropertyName == "ServiceUrl")
            {
                ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality tf = sender as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
                this.Map.handleServiceUrlChange(tf);
            }
        }

        private bool getTreatAsTiled(string resource)
        {
            // The per-resource decision is cached in session state. It is the only source used
            // when no Map is attached.
            Dictionary<string, bool> toCache = StateManager.GetProperty("tiled") as Dictionary<string, bool>;
            if (toCache == null)
                return false;
            // A resource name that was never stored counts as not tiled.
            bool tiled;
            return toCache.TryGetValue(resource, out tiled) && tiled;
        }
        private void setTreatAsTiled(string resource, bool value)
        {
            Dictionary<string, bool> toCache = StateManager.GetProperty("tiled") as Dictionary<string, bool>;
            // The dictionary is written back on every call so the session copy always holds the
            // update.
            if (toCache == null)
                toCache = new Dictionary<string, bool>();
            toCache[resource] = value;
            StateManager.SetProperty("tiled", toCache);
        }
        /// <summary>
        /// Checks if there is a ITileFunctionality defined and that it is appropriate for the
        /// SpatialReference being rendered
        /// </summary>
        /// <param name="mr"></param>
        /// <returns></returns>
        private bool treatAsTileCacheResourceWhenDrawing(ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr)
        {
            if (mr == null)
                return false;
            // With no Map there is nothing to compare against, so the cached decision from an
            // earlier request is used.
            if (Map == null)
                return getTreatAsTiled(mr.Name);
            // Tiles are not used for a rotated map, so rotation always turns off tiled drawing.
            if (Rotation != 0 && !double.IsNaN(Rotation))
                return false;
            bool result = false;
            // Tiles are used only if the resource has a tile cache and its default projection
            // matches the map's. Otherwise the cached tiles would not line up with the map.
            if (mr.SupportsFunctionality(typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality))
                && mr.MapInformation != null && mr.MapInformation.TileCacheInfo != null
                && mr.MapInformation.DefaultSpatialReference.Compare(this.SpatialReference))
            {
                result = true;
            }
            // The result is cached for later requests that have no Map.
            setTreatAsTiled(mr.Name, result);
            return result;
        }

        /// <summary>
        /// Returns an enumerator object adapted as an IEnumerable. This IEnumerator, when iterated, will
        /// return the MapResourceItems in this Map in order, and the 
        /// TileFunctionality of each MapResourceItem when not null and this Map
        /// determines it should be drawn as a tiled on client functionality.
        /// </summary>
        /// <returns></returns>
        public System.Collections.IEnumerable GetTileFunctionalities()
        {
            if (!InitializedTileFunctionalities)
            {
                // Make sure all are initialzed!
                List<ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality> funcs = InitializeTileFunctionalities();
                foreach (ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality func in funcs)
                {
                    // On the first enumeration, null entries for untiled or missing resources are
                    // skipped.
                    if (func != null)
                        yield return func;
                }
            }
            else
            {
                MapResourceManager manager = MapResourceManager;
                for (int i = 0; i < manager.ResourceItems.Count; i++)
                {
                    if (manager.ResourceItems[i] != null)
                    {
                        ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr = manager.ResourceItems[i].Resource as ESRI.ArcGIS.ADF.Web.DataSources.IMapResource;
                        if (mr != null)
                        {
                            ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality tf =
                                mr.Functionalities.FindByControlUniqueID(MapUniqueID, typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality))
                                as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
                            if (tf != null)
                                yield return tf;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the ITileFunctionality from the resource of a MapResourceItem. This method should first check whether the functionality has
        /// been instantiated, and only instantiate it if it has not been done.
        /// </summary>
        /// <param name="mr">A MapResource that is looked up based on this MapFunctionalityManager's MapUniqueID
        /// and whether the MapResource specifies this MapUniqueID and has ITileFunctionality.</param>
        /// <returns>ITileFunctionality supplied by the MapResource's ITileFunctionality when it is look up
        /// using this MapFunctionalityManager's UniqueID.</returns>
        public ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality GetTileFunctionality(ESRI.ArcGIS.ADF.Web.DataSources.IMapResource mr)
        {
            if (mr == null)
                return null;
            // The tiling check is made again on every call, so a later projection or rotation
            // change can make this return null.
            if (!treatAsTileCacheResourceWhenDrawing(mr))
                return null;
            ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality tf = mr.Functionalities.FindByControlUniqueID(MapUniqueID,
                typeof(ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality)) as ESRI.ArcGIS.ADF.Web.DataSources.ITileFunctionality;
            if (tf == null)
                tf = InitializeTileFunctionality(MapResourceManager.ResourceItems.Find(mr.Name));
            return tf;
        }
        #endregion
    }
}
