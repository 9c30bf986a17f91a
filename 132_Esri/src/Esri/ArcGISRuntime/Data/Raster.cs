using System;
using System.Threading.Tasks;
using RuntimeCoreNet;
using Esri.ArcGISRuntime.Geometry;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Represents a single raster object.
    /// </summary>
    public sealed class Raster
    {
        private CoreRasterSource m_source;

        internal Raster(string filename)
        {
            // The file is opened in the constructor, so OpenAsync does its work synchronously on
            // the calling thread and any open failure is thrown before a task is returned.
            m_source = CoreRasterSource.FromRasterSource(filename);
            Path = filename;
        }

        /// <summary>
        /// Opens the specified raster file.
        /// </summary>
        /// <param name="filename">String containing the path to the raster.</param>
        public static Task<Raster> OpenAsync(string filename)
        {
            return Task.FromResult(new Raster(filename));
        }

        /// <summary>
        /// Gets or sets the path to the local raster file.
        /// </summary>
        public string Path
        {
            get;
            protected set;
        }

        /// <summary>
        /// Gets the extent of the raster.
        /// </summary>
        public Envelope Extent
        {
            get
            {
                if (m_source == null) return null;
                var extent = m_source.Extent;
                // A NaN XMin marks an extent the source could not determine, reported as null
                // rather than as an envelope of NaNs.
                if (Double.IsNaN(extent.XMin)) return null;
                return new Envelope(extent, SpatialReference);
            }
        }

        /// <summary>
        /// Gets the spatial reference of the raster.
        /// </summary>
        public SpatialReference SpatialReference
        {
            get
            {
                // A new SpatialReference is created on every read, so callers should not rely on
                // getting the same instance twice.
                return m_source == null ? null : SpatialReference.Create(m_source.SpatialReference);
            }
        }

        internal CoreRasterSource GetSourceInternal() { return m_source; }
    }
}
