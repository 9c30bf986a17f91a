// Stand-in for the mobile GIS SDK: MobileCache (ESRI.ArcGIS.Mobile.FeatureCaching).
using System;
using System.Collections.Generic;
using System.IO;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// A local store of feature sources. The stand-in keeps the sources in memory; a cache
    /// "exists" when its storage folder does. Opening raises Opened; saved edits raise
    /// FeaturesChanged.
    /// </summary>
    public partial class MobileCache : Workspace, IDisposable
    {
        private readonly List<FeatureSource> _featureSources = new List<FeatureSource>();

        public event EventHandler Opened;
        public event EventHandler<FeaturesChangedEventArgs> FeaturesChanged;

        public MobileCache(string storagePath)
        {
            StoragePath = storagePath;
        }

        public string StoragePath { get; private set; }

        public bool CacheExists
        {
            get { return !string.IsNullOrEmpty(StoragePath) && Directory.Exists(StoragePath); }
        }

        public bool IsOpen { get; private set; }

        public bool IsEmpty
        {
            get { return _featureSources.Count == 0; }
        }

        public FeatureSourceCollection FeatureSources
        {
            get { return new FeatureSourceCollection(_featureSources); }
        }

        /// <summary>
        /// Adds a feature source to the cache.
        /// </summary>
        public FeatureSource AddFeatureSource(FeatureSource featureSource)
        {
            _featureSources.Add(featureSource);
            return featureSource;
        }

        public FeatureSource GetFeatureSource(string name)
        {
            return _featureSources.Find(fs => string.Equals(fs.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Smallest envelope holding every feature of every source; empty when there is none.
        /// </summary>
        public Geometries.Envelope FullExtent
        {
            get
            {
                Geometries.Envelope extent = new Geometries.Envelope();
                foreach (FeatureSource featureSource in _featureSources)
                {
                    Geometries.Envelope sourceExtent = featureSource.GetExtent();
                    if (!sourceExtent.IsEmpty)
                        extent = extent.IsEmpty ? sourceExtent : extent.Union(sourceExtent);
                }
                return extent;
            }
        }

        private string StoreFile
        {
            get { return Path.Combine(StoragePath, CacheStore.FileName); }
        }

        public void Open()
        {
            if (IsOpen)
                return;
            if (!CacheExists)
                throw new DirectoryNotFoundException("The mobile cache folder does not exist: " + StoragePath);
            if (_featureSources.Count == 0 && File.Exists(StoreFile))
                Load();
            IsOpen = true;
            EventHandler handler = Opened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Close()
        {
            IsOpen = false;
        }

        /// <summary>
        /// Reads the spatial reference, feature sources and features kept in the cache folder.
        /// </summary>
        private void Load()
        {
            JsonSerializer.JavaScriptSerializer serializer = new JsonSerializer.JavaScriptSerializer();
            IDictionary<string, object> store = (IDictionary<string, object>)serializer.DeserializeObject(File.ReadAllText(StoreFile));
            SpatialReference = CacheStore.SpatialReferenceFromJson(store);
            foreach (IDictionary<string, object> description in (System.Collections.IEnumerable)store["featureSources"])
            {
                FeatureSource source = CacheStore.CreateSource(this, description);
                _featureSources.Add(source);
                if (description.ContainsKey("features"))
                {
                    foreach (IDictionary<string, object> feature in (System.Collections.IEnumerable)description["features"])
                        source.ImportStored(feature);
                }
            }
        }

        /// <summary>
        /// Writes the spatial reference, feature sources and features, with their edit states, to
        /// the cache folder.
        /// </summary>
        internal void Save()
        {
            if (!CacheExists)
                return;
            List<object> sources = new List<object>();
            foreach (FeatureSource source in _featureSources)
            {
                Dictionary<string, object> description = CacheStore.DescribeSource(source);
                description.Add("features", source.ExportAll());
                sources.Add(description);
            }
            Dictionary<string, object> store = new Dictionary<string, object>();
            store.Add("spatialReference", CacheStore.SpatialReferenceToJson(SpatialReference));
            store.Add("featureSources", sources);
            // This stub serializes the entire cache into one text file each time it saves, unlike
            // the SDK, which keeps its cache in its own database storage files.
            File.WriteAllText(StoreFile, new JsonSerializer.JavaScriptSerializer().Serialize(store));
        }

        internal void RaiseFeaturesChanged(FeaturesChangedEventArgs e)
        {
            Save();
            EventHandler<FeaturesChangedEventArgs> handler = FeaturesChanged;
            if (handler != null)
                handler(this, e);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                Close();
        }
    }
}
