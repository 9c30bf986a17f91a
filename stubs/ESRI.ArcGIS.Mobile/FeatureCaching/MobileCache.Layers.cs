// Stand-in for the mobile GIS SDK (previous generation): the MobileCache members that generation's callers use (layers, checksum, extents, DeleteCache).
using System.Collections.Generic;
using System.IO;
using ESRI.ArcGIS.Mobile.Geometries;
using ESRI.ArcGIS.Mobile.MobileServices;

namespace ESRI.ArcGIS.Mobile.FeatureCaching
{
    /// <summary>
    /// The cache as the previous generation saw it: its feature sources as layers, with a
    /// checksum of its schema so a project can tell whether the cache still matches it.
    /// </summary>
    public partial class MobileCache
    {
        public LayerCollection Layers
        {
            get
            {
                List<Layer> layers = new List<Layer>();
                foreach (FeatureSource source in FeatureSources)
                {
                    Layer layer = source as Layer;
                    if (layer != null)
                        layers.Add(layer);
                }
                return new LayerCollection(layers);
            }
        }

        /// <summary>
        /// A hash of the layer names and their columns' names and types (FNV-1a, 64 bit); it
        /// changes when the schema of the cache changes.
        /// </summary>
        public long Checksum
        {
            get
            {
                ulong hash = 14695981039346656037UL;
                foreach (FeatureSource source in FeatureSources)
                {
                    hash = Add(hash, source.Name);
                    foreach (SourceDataColumn column in source.Columns)
                    {
                        hash = Add(hash, column.ColumnName);
                        hash = Add(hash, column.DataType.FullName);
                    }
                }
                return (long)hash;
            }
        }

        public Envelope GetExtent()
        {
            return FullExtent;
        }

        /// <summary>
        /// The cache keeps no extent of its own to start with, so it starts at the full extent.
        /// </summary>
        public Envelope GetInitialExtent()
        {
            return FullExtent;
        }

        /// <summary>
        /// Closes the cache and deletes its folder.
        /// </summary>
        public void DeleteCache()
        {
            Close();
            if (Directory.Exists(StoragePath))
                Directory.Delete(StoragePath, true);
        }

        private static ulong Add(ulong hash, string text)
        {
            foreach (char c in text ?? string.Empty)
            {
                hash ^= c;
                hash *= 1099511628211UL;
            }
            hash ^= 0;
            hash *= 1099511628211UL;
            return hash;
        }
    }
}
