/*
 * Exposes one or more elevation files as an elevation source backed by a native
 * CoreLocalElevationRaster. InitializeAsync only checks that there are filenames;
 * CreateCoreLayerAsync then builds the raster, carries over a disabled state, resolves the
 * non-blank filenames, initializes the raster, locks the filename collection and derives
 * FullExtent from the raster. While the core layer exists, Filenames can neither be replaced nor
 * edited; OnCoreLayerRemoved disposes the raster and unlocks them. GetElevationAsync needs the
 * core layer and queries it in WGS84 coordinates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Markup;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet;

namespace Esri.ArcGISRuntime.Controls
{
    /// <summary>
    /// Defines an elevation source based on one or more elevation files.
    /// </summary>
    [ContentProperty("Filenames")]
    public sealed class FileElevationSource : ElevationSource
    {
        /// <summary>
        /// Initializes a new instance of the FileElevationSource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public FileElevationSource()
        {
            // Starts with an empty, writable collection, so files can be added before the source
            // is loaded.
            this.Filenames = new FilenameCollection();
        }

        /// <summary>
        /// Initializes a new instance of the FileElevationSource class for the specified
        /// file paths.
        /// </summary>
        /// <param name="fileNames">
        /// An enumenerable collection of paths to elevation files.
        /// </param>
        public FileElevationSource(IEnumerable<string> fileNames)
        {
            if (fileNames == null)
                throw new ArgumentNullException("fileNames", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            this.Filenames = new FilenameCollection(fileNames);
        }
        
        /// <summary>
        /// Gets or sets the collection of elevation files.
        /// </summary>
        public FilenameCollection Filenames
        {
            get { return this.m_filenames; }
            set
            {
                // Once CreateCoreLayerAsync has run, the raster was built from the current list,
                // so swapping the collection is refused until OnCoreLayerRemoved clears the layer.
                if (this._coreLayer != null)
                {
                    throw new InvalidOperationException(Properties.Resources.GetString("FileElevationSource_AlreadyInitialized"));
                }

                this.m_filenames = value;
                this.OnPropertyChanged();
            }
        }
        
        /// <summary>
        /// Return the elevation value for a specific location.
        /// </summary>
        /// <param name="point">Point for which elevation should be returned.</param>
        /// <returns>A task representing the operation</returns>
        public Task<double> GetElevationAsync(MapPoint point)
        {
            if (point == null)
                throw new ArgumentNullException("point", Properties.Resources.GetString("Generic_RequiredParameterIsNullOrEmpty"));

            // The core layer exists only between CreateCoreLayerAsync and OnCoreLayerRemoved;
            // outside that window there is nothing to query.
            if (this._coreLayer == null)
                throw new InvalidOperationException(Properties.Resources.GetString("FileElevationSource_NotLoaded"));

            double x = point.X;
            double y = point.Y;
            // A point with no spatial reference is taken as already holding WGS84 longitude and
            // latitude.
            if (point.SpatialReference != null && !point.SpatialReference.IsEqual(SpatialReferences.Wgs84))
            {
                var projected = GeometryEngine.Project(point, SpatialReferences.Wgs84) as MapPoint;
                // If the projection does not yield a MapPoint, the original coordinates are passed
                // on unchanged.
                if (projected != null)
                {
                    x = projected.X;
                    y = projected.Y;
                }
            }

            // The lookup runs synchronously on the calling thread; the result is wrapped in an
            // already completed task.
            return Task.FromResult(this._coreLayer.GetElevation(x, y));
        }

        #region Internal stuff

        #region Overrides

        internal override Task InitializeAsync()
        {
            // Validation errors are stored in the returned task instead of thrown, so callers see
            // them when they await it.
            var tcs = new TaskCompletionSource<bool>();
            try
            {
                //validate the filenames being passed
                if (m_filenames == null || m_filenames.Count == 0)
                {
                    throw new InvalidOperationException(Properties.Resources.GetString("FileElevationSource_EmptyFileNamesCollection"));
                }

                tcs.SetResult(true);
            }
            catch (Exception ex)
            {
                tcs.SetException(ex);
            }

            return tcs.Task;
        }

        internal async override Task<CoreElevationLayer> CreateCoreLayerAsync()
        {
            this._coreLayer = new CoreLocalElevationRaster();
            // IsEnabled may have been set to false before the raster existed, when the setter had
            // no core layer to forward it to, so the state is copied here.
            if (!this.IsEnabled)
            {
                this._coreLayer.IsEnabled = false;
            }

            var filenames = await GetLocalPathsAsync();
            this._coreLayer.Initialize(filenames);
            // Locking after Initialize keeps the collection in step with the files the raster was
            // built from.
            this.Filenames.IsReadOnly = true;

            var extent = this._coreLayer.Extent;
            var sref = this._coreLayer.SpatialReference;
            // A NaN XMin is read as no usable extent; FullExtent then keeps its earlier value.
            if (!double.IsNaN(extent.XMin) && sref != null)
            {
                this.FullExtent = new Envelope(extent, SpatialReference.Create(sref));
            }

            return this._coreLayer;
        }

        internal override void OnCoreLayerAdded(CoreElevationLayer coreLayer)
        {
            if ((!this.IsEnabled) && (coreLayer != null))
            {
                coreLayer.IsEnabled = false;
            }
        }

        internal override void OnCoreLayerRemoved(CoreElevationLayer coreLayer)
        {
            if (coreLayer != null)
            {
                coreLayer.Dispose();
            }
            // Clearing the field makes GetElevationAsync report not loaded and allows Filenames to
            // be replaced again.
            this._coreLayer = null;

            this.Filenames.IsReadOnly = false;
        }

        internal override CoreElevationLayer GetCoreElevationLayer()
        {
            return this._coreLayer;
        }

        #endregion // Overrides

        private Task<string[]> GetLocalPathsAsync()
        {
            // Null or whitespace entries are dropped, so ["a.tif", " ", "b.tif"] passes two paths,
            // each run through FileUtils.MakeFullPath.
            var paths = m_filenames.Where(p => !string.IsNullOrWhiteSpace(p)).Select(p => FileUtils.MakeFullPath(p)).ToArray();

            return Task.FromResult(paths);
        }

        private FilenameCollection m_filenames;
        private CoreLocalElevationRaster _coreLayer;

        #endregion // Internal stuff
    }
}
