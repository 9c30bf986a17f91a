/*
 * Reads a project from a JSON file into layer infos, tasks, project extensions, GPS settings and a
 * saved extent, then answers lookups across the mobile caches of its cache layers. CreateFromFile
 * parses the file and ReadJson fills the new instance. Initialize must follow: it hooks each
 * cache's FeaturesChanged, finds the crew tracking source and initializes extensions, then tasks,
 * and Uninitialize undoes this in reverse. Lookups walk _mapLayerInfos through the Enumerate
 * iterators in file order, and several results (details, feature type dictionary, identity
 * manager) are built on first use and kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Web.Script.Serialization;
using ESRI.ArcGIS.Mobile.Client.Properties;
using ESRI.ArcGIS.Mobile.Client.Tasks.Routing;
using ESRI.ArcGIS.Mobile.Client.Tasks.Synchronization;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewFieldCrew;
using ESRI.ArcGIS.Mobile.Client.Tasks.ViewMap;
using ESRI.ArcGIS.Mobile.Client.Tasks.WorkList;
using ESRI.ArcGIS.Mobile.FeatureCaching;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.Gps;
using ESRI.ArcGIS.Mobile.MobileServices;
using ESRI.ArcGIS.Mobile.SpatialReferences;

namespace ESRI.ArcGIS.Mobile.Client
{
    /// <summary>
    /// The project open in the tablet client, read from its .amp file (JSON): the map layers with
    /// their mobile caches, the tasks and project extensions, the GPS settings and the saved
    /// extent. It finds feature sources and their settings across the caches, passes on the
    /// caches' feature changes once initialized, keeps the routing stops of the session and knows
    /// the crew member source of the field crew tasks.
    /// </summary>
    public class Project
    {
        /// <summary>
        /// ReadJson accepts a currentVersion from 1 to this value, so 4 passes while 5 or 0 throw
        /// ProjectOpenException; a file with no currentVersion is read without a check.
        /// </summary>
        private const int _currentProjectSchemaVersion = 4;

        /// <summary>
        /// Kept in file order; every Enumerate iterator and first-match lookup walks this list, so
        /// when two caches hold a source of the same name the earlier layer wins.
        /// </summary>
        private readonly List<MapLayerInfo> _mapLayerInfos = new List<MapLayerInfo>();
        /// <summary>
        /// Neither read from the file nor cleared by Uninitialize; the stops stay with this
        /// instance.
        /// </summary>
        private readonly ObservableCollection<Stop> _cachedRoutingStops = new ObservableCollection<Stop>();
        private ProjectFile _projectFile;
        private ProjectDetails _projectDetails;
        private FeatureTypeDictionary _featureTypeDictionary;
        private IIdentityManager _identityManager;
        /// <summary>
        /// Defaults until ReadJson replaces both GPS objects with those read from the file;
        /// FindFeatureLayerInfo hands the current ones to each layer info it builds.
        /// </summary>
        private GpsQualityFilter _currentGpsQualityFilter = new GpsQualityFilter();
        private GpsStreamingSettings _currentGpsStreamingSettings = new GpsStreamingSettings();
        /// <summary>
        /// Set during Initialize before extensions and tasks initialize, so cache changes they
        /// cause are already forwarded; cleared last in Uninitialize.
        /// </summary>
        private bool _initialized;

        /// <summary>
        /// Internal so projects come from CreateFromFile; both extension collections exist before
        /// ReadJson, which only adds to them.
        /// </summary>
        internal Project()
        {
            Tasks = new ExtensionCollection<Task>();
            ProjectExtensions = new ExtensionCollection<ProjectExtension>();
        }

        /// <summary>
        /// Reads a project from its file.
        /// </summary>
        /// <exception cref="ProjectOpenException">The file is missing or no project file.</exception>
        internal static Project CreateFromFile(ProjectFile projectFile)
        {
            if (projectFile == null)
                throw new ArgumentNullException("projectFile");
            // Checked before reading so a missing file gets its own message instead of the
            // invalid-file one.
            if (!File.Exists(projectFile.FileInfo.FullName))
                throw new ProjectOpenException(Resources.ProjectFileDoesNotExist);

            // A read or parse failure, and JSON whose top level is not an object (an array or a
            // bare number), both end as one ProjectOpenException.
            IDictionary<string, object> data;
            try
            {
                data = new JavaScriptSerializer().DeserializeObject(File.ReadAllText(projectFile.FileInfo.FullName)) as IDictionary<string, object>;
            }
            catch (Exception)
            {
                data = null;
            }
            if (data == null)
                throw new ProjectOpenException(Resources.InvalidProjectFile);

            Project project = new Project();
            project._projectFile = projectFile;
            project.ReadJson(data);
            return project;
        }

        public event EventHandler<FeaturesChangedEventArgs> FeaturesChanged;

        internal ProjectFile ProjectFile
        {
            get { return _projectFile; }
        }

        public bool Initialized
        {
            get { return _initialized; }
        }

        public ProjectDetails ProjectDetails
        {
            get
            {
                // Built on first use from this project and kept for its lifetime.
                if (_projectDetails == null)
                    _projectDetails = new ProjectDetails(this);
                return _projectDetails;
            }
        }

        public FeatureTypeDictionary FeatureTypeDictionary
        {
            get
            {
                // Built once from the sources of the caches available at first access and never
                // rebuilt, so sources that appear later are not in it.
                if (_featureTypeDictionary == null)
                    _featureTypeDictionary = new FeatureTypeDictionary(EnumerateFeatureSources(), 32);
                return _featureTypeDictionary;
            }
        }

        public GpsQualityFilter CurrentGpsQualityFilter
        {
            get { return _currentGpsQualityFilter; }
            set { _currentGpsQualityFilter = value; }
        }

        public GpsStreamingSettings CurrentGpsStreamingSettings
        {
            get { return _currentGpsStreamingSettings; }
            set { _currentGpsStreamingSettings = value; }
        }

        public Envelope SavedExtent { get; set; }

        /// <summary>
        /// The union of the extents of the project's caches; null when none has one.
        /// </summary>
        public Envelope FullExtent
        {
            get
            {
                // Recomputed on each access: a missing or empty extent is skipped, the first
                // usable one is copied into a new envelope and later ones are unioned in; extents
                // (0,0)-(10,10) and (5,5)-(20,20) give (0,0)-(20,20).
                Envelope full = null;
                foreach (MobileCache mobileCache in EnumerateMobileCaches())
                {
                    foreach (FeatureSource featureSource in mobileCache.FeatureSources)
                    {
                        Envelope extent = featureSource.GetExtent();
                        if (extent == null || extent.IsEmpty)
                            continue;
                        full = full == null ? new Envelope(extent) : full.Union(extent);
                    }
                }
                return full;
            }
        }

        /// <summary>
        /// The spatial reference of the first cache that has one.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                // Cache order decides; caches without a spatial reference are passed over, and
                // null means none has one.
                foreach (MobileCache mobileCache in EnumerateMobileCaches())
                {
                    if (mobileCache.SpatialReference != null)
                        return mobileCache.SpatialReference;
                }
                return null;
            }
        }

        /// <summary>
        /// The culture of the mobile server the caches came from; the current culture here.
        /// </summary>
        public CultureInfo MobileServerCulture
        {
            // Reads the calling thread's culture at each access, not any setting of the caches.
            get { return CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// The map the project is shown on.
        /// </summary>
        public ESRI.ArcGIS.Mobile.WPF.Map Map
        {
            get { return MobileApplication.Current.Map; }
        }

        public ReadOnlyCollection<MapLayerInfo> MapLayerInfos
        {
            // A new read-only wrapper per call over the live list: callers cannot add or remove
            // layers, yet see later changes to it.
            get { return new ReadOnlyCollection<MapLayerInfo>(_mapLayerInfos); }
        }

        public ExtensionCollection<Task> Tasks { get; private set; }

        public ExtensionCollection<ProjectExtension> ProjectExtensions { get; private set; }

        /// <summary>
        /// The routing stops of the session, kept while the project is open.
        /// </summary>
        public ObservableCollection<Stop> CachedRoutingStops
        {
            get { return _cachedRoutingStops; }
        }

        public SynchronizeTask SynchronizeTask
        {
            // Each task property scans Tasks on every access and gives null when the project has
            // no such task.
            get { return FindTask<SynchronizeTask>(); }
        }

        public ViewMapTask ViewMapTask
        {
            get { return FindTask<ViewMapTask>(); }
        }

        public ViewFieldCrewTask ViewFieldCrewTask
        {
            get { return FindTask<ViewFieldCrewTask>(); }
        }

        /// <summary>
        /// The tablet client's window holds the project's one map (MobileApplication.Map); code
        /// shared with the handheld client reaches it through the project's single map form.
        /// </summary>
        internal MobileApplication SingletonMapForm
        {
            get { return MobileApplication.Current; }
        }

        /// <summary>
        /// The source of the tracking (crew member) operation; null when the project has none.
        /// </summary>
        public FeatureSource CrewMemberFeatureSource { get; private set; }

        public string CrewMemberUserIdColumnName { get; private set; }

        public string CrewMemberTimeStampColumnName { get; private set; }

        /// <summary>
        /// The identities of the identity source, when the project has one.
        /// </summary>
        public IIdentityManager IdentityManager
        {
            get
            {
                // The search repeats on every access while no identity source has been found; with
                // several identity sources the loop does not stop, so the last one found is used.
                if (_identityManager == null)
                {
                    foreach (FeatureSourceInfo featureSourceInfo in EnumerateFeatureSourceInfos())
                    {
                        if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Identity)
                            _identityManager = new IdentityManager(featureSourceInfo);
                    }
                }
                return _identityManager;
            }
        }

        /// <summary>
        /// Watches the caches and readies the tasks and extensions; the crew member source and its
        /// columns are found from the source settings.
        /// </summary>
        internal void Initialize()
        {
            // Caches are hooked and the crew source found before the flag is set; extensions
            // initialize before tasks, so each task's Initialize runs with the crew properties
            // filled and the extensions already initialized.
            foreach (MobileCache mobileCache in EnumerateMobileCaches())
                mobileCache.FeaturesChanged += MobileCache_FeaturesChanged;
            PrepareFieldCrew();
            _initialized = true;
            foreach (ProjectExtension extension in ProjectExtensions)
                extension.Initialize();
            foreach (Task task in Tasks)
                task.Initialize();
        }

        internal void Uninitialize()
        {
            // Reverse of Initialize: tasks, extensions, cache handlers, flag last;
            // CachedRoutingStops and the crew properties are left as they are.
            foreach (Task task in Tasks)
                task.Uninitialize();
            foreach (ProjectExtension extension in ProjectExtensions)
                extension.Uninitialize();
            foreach (MobileCache mobileCache in EnumerateMobileCaches())
                mobileCache.FeaturesChanged -= MobileCache_FeaturesChanged;
            _initialized = false;
        }

        public IEnumerable<CacheMapLayerInfo> EnumerateCacheMapLayerInfos()
        {
            foreach (MapLayerInfo info in _mapLayerInfos)
            {
                // Layer infos of any other type are skipped.
                if (info is CacheMapLayerInfo)
                    yield return (CacheMapLayerInfo)info;
            }
        }

        internal IEnumerable<MobileCache> EnumerateMobileCaches()
        {
            foreach (CacheMapLayerInfo mapLayerInfo in EnumerateCacheMapLayerInfos())
            {
                // Lazy; a layer whose MobileCache is null is skipped, so every cache-based lookup
                // ignores layers without an available cache.
                if (mapLayerInfo.MobileCache != null)
                    yield return mapLayerInfo.MobileCache;
            }
        }

        internal IEnumerable<FeatureSourceInfo> EnumerateFeatureSourceInfos()
        {
            foreach (CacheMapLayerInfo mapLayerInfo in EnumerateCacheMapLayerInfos())
            {
                // Unlike EnumerateMobileCaches this does not check MobileCache, so it also yields
                // the source infos of layers whose cache is null.
                foreach (FeatureSourceInfo featureSourceInfo in mapLayerInfo.FeatureSourceInfos)
                    yield return featureSourceInfo;
            }
        }

        internal IEnumerable<FeatureSource> EnumerateFeatureSources()
        {
            foreach (MobileCache mobileCache in EnumerateMobileCaches())
            {
                foreach (FeatureSource featureSource in mobileCache.FeatureSources)
                    yield return featureSource;
            }
        }

        /// <summary>
        /// The first feature source of that name across the caches; null when none has it.
        /// </summary>
        public FeatureSource FindFeatureSource(string featureSourceName)
        {
            // A null or empty name returns null at once; otherwise the first cache whose indexer
            // gives a non-null source wins.
            if (string.IsNullOrEmpty(featureSourceName))
                return null;
            foreach (MobileCache mobileCache in EnumerateMobileCaches())
            {
                FeatureSource featureSource = mobileCache.FeatureSources[featureSourceName];
                if (featureSource != null)
                    return featureSource;
            }
            return null;
        }

        /// <summary>
        /// The feature source of that name in the cache kept in the directory given; any cache
        /// when no directory is given.
        /// </summary>
        public FeatureSource FindFeatureSource(string mobileCacheDir, string featureSourceName)
        {
            // Without a directory this searches all caches; with one, only the first layer whose
            // CacheDirectory equals it exactly (ordinal, case-sensitive) and has a cache is asked,
            // and its answer, null included, is returned without trying others.
            if (string.IsNullOrEmpty(mobileCacheDir))
                return FindFeatureSource(featureSourceName);
            if (string.IsNullOrEmpty(featureSourceName))
                return null;
            foreach (CacheMapLayerInfo mapLayerInfo in EnumerateCacheMapLayerInfos())
            {
                if (mapLayerInfo.CacheDirectory == mobileCacheDir && mapLayerInfo.MobileCache != null)
                    return mapLayerInfo.MobileCache.FeatureSources[featureSourceName];
            }
            return null;
        }

        public FeatureSourceInfo FindFeatureSourceInfo(FeatureSource featureSource)
        {
            foreach (CacheMapLayerInfo mapLayerInfo in EnumerateCacheMapLayerInfos())
            {
                // Finds the layer whose cache holds this very source, then looks the source up in
                // that layer's own FeatureSourceInfos.
                if (mapLayerInfo.MobileCache != null && mapLayerInfo.MobileCache.FeatureSources.Contains(featureSource))
                    return mapLayerInfo.FeatureSourceInfos[featureSource];
            }
            return null;
        }

        public FeatureSourceInfo FindFeatureSourceInfo(string featureSourceName)
        {
            foreach (FeatureSourceInfo featureSourceInfo in EnumerateFeatureSourceInfos())
            {
                // Names compare ordinally and case-sensitively, and layers without an available
                // cache are searched too.
                if (featureSourceInfo.Name == featureSourceName)
                    return featureSourceInfo;
            }
            return null;
        }

        internal CacheMapLayerInfo FindMobileCacheMapLayerInfo(MobileCache mobileCache)
        {
            foreach (CacheMapLayerInfo mapLayerInfo in EnumerateCacheMapLayerInfos())
            {
                if (mapLayerInfo.MobileCache == mobileCache)
                    return mapLayerInfo;
            }
            return null;
        }

        /// <summary>
        /// The layer info of a service layer of the project; null when the layer is not one of
        /// its sources.
        /// </summary>
        internal FeatureLayerInfo FindFeatureLayerInfo(FeatureLayer featureLayer)
        {
            // Null when no source info matches; otherwise a new info is built on each call and
            // given the project's current GPS filter and streaming settings.
            if (featureLayer == null || FindFeatureSourceInfo(featureLayer) == null)
                return null;
            FeatureLayerInfo info = new FeatureLayerInfo(featureLayer);
            info.CurrentGpsQualityFilter = _currentGpsQualityFilter;
            info.CurrentGpsStreamingSettings = _currentGpsStreamingSettings;
            return info;
        }

        private T FindTask<T>() where T : Task
        {
            foreach (Task task in Tasks)
            {
                // The is test also matches subclasses, so the first task assignable to T is
                // returned.
                if (task is T)
                    return (T)task;
            }
            return null;
        }

        private void MobileCache_FeaturesChanged(object sender, FeaturesChangedEventArgs e)
        {
            // Cache changes are passed on only once the project is initialized.
            EventHandler<FeaturesChangedEventArgs> handler = FeaturesChanged;
            // The delegate is copied to a local before the null check so an unsubscribe in between
            // cannot leave it null; the sender passed on is the cache, not the project.
            if (_initialized && handler != null)
                handler(sender, e);
        }

        private void PrepareFieldCrew()
        {
            // Only the first source with the tracking operation is used; the return ends the
            // search after its fields. With none, the crew properties keep their values, null on a
            // new project.
            foreach (FeatureSourceInfo featureSourceInfo in EnumerateFeatureSourceInfos())
            {
                if (featureSourceInfo.OperationId == FeatureSourceOperationIds.Tracking)
                {
                    CrewMemberFeatureSource = featureSourceInfo.FeatureSource;
                    foreach (Field field in featureSourceInfo.GetEditableFields())
                    {
                        // User unique id or machine name give the user id column; receiver or
                        // machine date-time give the time stamp column. When several fields match,
                        // the last one read sets the name.
                        if (field.CollectAutoFillValueType == FieldFillValueTypeIds.UserUniqueId
                            || field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineName)
                            CrewMemberUserIdColumnName = field.Name;
                        else if (field.CollectAutoFillValueType == FieldFillValueTypeIds.GnssReceiverDateTime
                            || field.CollectAutoFillValueType == FieldFillValueTypeIds.MachineDateTime)
                            CrewMemberTimeStampColumnName = field.Name;
                    }
                    return;
                }
            }
        }

        private void ReadJson(IDictionary<string, object> readData)
        {
            if (readData.ContainsKey("currentVersion"))
            {
                // Checked first, so an unsupported version stops the load before any layer, task
                // or extension is read.
                int version = Convert.ToInt32(readData["currentVersion"]);
                if (version > _currentProjectSchemaVersion || version < 1)
                    throw new ProjectOpenException(Resources.ProjectFileIsAnUnsupportedVersion);
            }

            // SavedExtent stays null when the file has no savedExtent.
            if (readData.ContainsKey("savedExtent"))
                SavedExtent = JsonUtility.DeSerializeEnvelope(readData["savedExtent"] as IDictionary<string, object>);

            object mapLayers;
            // A missing or non-list mapLayers leaves the project with no layers instead of
            // failing.
            if (readData.TryGetValue("mapLayers", out mapLayers) && mapLayers is IEnumerable)
            {
                foreach (object item in (IEnumerable)mapLayers)
                {
                    IDictionary<string, object> layerData = item as IDictionary<string, object>;
                    if (layerData == null)
                        continue;
                    MapLayerInfo info = null;
                    // Keys are tested in this order and the first present decides, so a layer with
                    // both mobileCache and featureService becomes a mobile cache layer; the info's
                    // own ReadJson then fills it from the same entry.
                    if (layerData.ContainsKey("mobileCache"))
                        info = new MobileCacheMapLayerInfo(string.Empty);
                    else if (layerData.ContainsKey("featureService"))
                        info = new FeatureServiceMapLayerInfo(string.Empty, string.Empty);
                    else if (layerData.ContainsKey("sdcMapLayer") || layerData.ContainsKey("streetMapLayer"))
                        info = new StreetMapLayerInfo();
                    else if (layerData.ContainsKey("tileserviceMapLayer"))
                        info = new TileServiceMapLayerInfo();
                    else if (layerData.ContainsKey("tilecacheMapLayer"))
                        info = new TileCacheMapLayerInfo();
                    // Entries of an unknown kind, like entries that are not objects, are dropped
                    // without error.
                    if (info == null)
                        continue;
                    ((IJsonSerializer)info).ReadJson(layerData);
                    _mapLayerInfos.Add(info);
                }
            }

            // Both GPS objects come from the top level of the document, replacing the field
            // defaults.
            _currentGpsStreamingSettings = JsonUtility.DeSerializeGpsStreamingSettings(readData);
            _currentGpsQualityFilter = JsonUtility.DeSerializeGpsQualityFilter(readData);

            // Tasks are read before project extensions; each list is optional.
            ReadExtensions(readData, "tasks", Tasks);
            ReadExtensions(readData, "extensions", ProjectExtensions);
        }

        // Each entry names its type; a type that cannot be made here is kept as it was read.
        private static void ReadExtensions<T>(IDictionary<string, object> readData, string key, ExtensionCollection<T> collection) where T : Extension
        {
            object list;
            // A missing key or non-list value reads nothing and leaves the collection unchanged.
            if (!readData.TryGetValue(key, out list) || !(list is IEnumerable))
                return;
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            foreach (object item in (IEnumerable)list)
            {
                IDictionary<string, object> data = item as IDictionary<string, object>;
                if (data == null)
                    continue;
                string assemblyQualifiedName = data.ContainsKey("assemblyQualifiedName") ? data["assemblyQualifiedName"] as string : null;
                // An entry without a type name is dropped outright, not kept as unloadable.
                if (string.IsNullOrEmpty(assemblyQualifiedName))
                    continue;
                try
                {
                    Type type = MobileApplication.Current.GetTypeFromQualifiedName(assemblyQualifiedName);
                    // An unresolved type keeps the entry as an UnloadableElement labelled task or
                    // extension, holding the entry re-serialized to JSON.
                    if (type == null)
                    {
                        collection.UnloadableExtensions.Add(new UnloadableElement(key == "tasks" ? "task" : "extension", assemblyQualifiedName, serializer.Serialize(data)));
                        continue;
                    }
                    // Needs a parameterless instance constructor, public or not; without one
                    // GetConstructor gives null and the call throws, and a type that is not a T
                    // fails the cast, both landing in the catch as unloadable.
                    T extension = (T)type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null).Invoke(null);
                    ((IJsonSerializer)extension).ReadJson(data);
                    // Added only after its ReadJson succeeded; a failure there also sends the
                    // entry to the catch.
                    collection.Add(extension);
                }
                catch (Exception)
                {
                    collection.UnloadableExtensions.Add(new UnloadableElement(key == "tasks" ? "task" : "extension", assemblyQualifiedName, serializer.Serialize(data)));
                }
            }
        }
    }
}
