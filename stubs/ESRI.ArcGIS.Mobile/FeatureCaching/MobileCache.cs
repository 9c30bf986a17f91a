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
    public class MobileCache : IDisposable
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

        public IList<FeatureSource> FeatureSources
        {
            get { return _featureSources.AsReadOnly(); }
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

        public void Open()
        {
            if (IsOpen)
                return;
            if (!CacheExists)
                throw new DirectoryNotFoundException("The mobile cache folder does not exist: " + StoragePath);
            IsOpen = true;
            EventHandler handler = Opened;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        public void Close()
        {
            IsOpen = false;
        }

        internal void RaiseFeaturesChanged(FeaturesChangedEventArgs e)
        {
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
