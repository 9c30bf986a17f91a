using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Properties;
using RuntimeCoreNet;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Represents a tiled layer.
    /// </summary>
    public abstract class TiledLayer : Layer
    {
        /// <summary>
        /// Pending tile requests shared by every native layer of this instance; entries are matched
        /// by TileRequest equality, so a cancel removes the queued request for the same layer id,
        /// row, column and level.
        /// </summary>
        private readonly SynchronizedQueue<TileRequest> RequestQueue = new SynchronizedQueue<TileRequest>();
        /// <summary>
        /// Concurrency cap read by CheckQueue. Because the check is "greater than", a new fetch
        /// still starts at a count of 6, so up to 7 fetches can be in flight.
        /// </summary>
        private const int QueueSize = 6;
        /// <summary>
        /// Number of fetches started but not yet finished. It is only read or changed under
        /// processingTasksLock.
        /// </summary>
        private int taskCount;
        private object processingTasksLock = new object();

        /// <summary>
        /// Represents the image tile data.
        /// </summary>
        public class ImageTileData
        {
            /// <summary>
            /// Gets or sets the row.
            /// </summary>
            /// <value>The row.</value>
            public int Row { get; set; }
            /// <summary>
            /// Gets or sets the level.
            /// </summary>
            /// <value>The level.</value>
            public int Level { get; set; }
            /// <summary>
            /// Gets or sets the column.
            /// </summary>
            /// <value>The column.</value>
            public int Column { get; set; }
            /// <summary>
            /// Gets or sets the image data.
            /// </summary>
            /// <value>The image data.</value>
            public byte[] ImageData { get; set; }
            /// <summary>
            /// Gets or sets the type of the content.
            /// </summary>
            /// <value>The type of the content.</value>
            public string ContentType { get; set; }
        }


        /// <summary>
        /// Queued tile request. Equality and hashing use only the layer id, row, column and level
        /// and ignore the callback, so a cancel built without a callback still matches the queued
        /// entry.
        /// </summary>
        private class TileRequest : IEquatable<TileRequest>
        {
            public readonly int NativeLayerId;
            public readonly int Row;
            public readonly int Column;
            public readonly int Level;
            public readonly Action<ImageTileData> OnComplete;

            bool IEquatable<TileRequest>.Equals(TileRequest other)
            {
                return Equals((object)other);
            }

            public override bool Equals(object obj)
            {
                var objectToCompare = obj as TileRequest;
                if (objectToCompare == null)
                {
                    return false;
                }
                if (ReferenceEquals(this, obj))
                {
                    return true;
                }

                return (NativeLayerId == objectToCompare.NativeLayerId) && 
                       (Row == objectToCompare.Row) && 
                       (Column == objectToCompare.Column) && 
                       (Level == objectToCompare.Level);
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    int hashCode = NativeLayerId;
                    // Mixes the fields with the multiplier 397; wraparound is allowed by the
                    // unchecked block. For example, id 1 and row 2 give 1*397^2 = 399.
                    hashCode = (hashCode * 397) ^ Row;
                    hashCode = (hashCode * 397) ^ Column;
                    hashCode = (hashCode * 397) ^ Level;
                    return hashCode;
                }
            }

            public TileRequest(int nativeLayerId, int row, int column, int level, Action<ImageTileData> onComplete = null)
            {
                NativeLayerId = nativeLayerId;
                Row = row;
                Column = column;
                Level = level;
                OnComplete = onComplete;
            }
        }

        /// <summary>Asynchronously initializes the tiled layer.</summary>
        /// <returns>A task that represents an asynchronous initialization operation.</returns>
        protected abstract Task<TiledLayerInitializationInfo> OnInitializeTiledLayerRequestedAsync();

        /// <summary>Asynchronously gets the data of a tile.</summary>
        /// <param name="level">The level.</param>
        /// <param name="row">The row.</param>
        /// <param name="column">The column.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>A task that returns the tile data.</returns>
        protected internal abstract Task<ImageTileData> GetTileDataAsync(int level, int row, int column, CancellationToken cancellationToken);

        /// <summary>Initializes the layer asynchronously.</summary>
        /// <returns>A <see cref="LayerInitializationInfo"/> that
        /// describes the initialization information of the layer.</returns>
        internal sealed override async Task<LayerInitializationInfo> OnInitializeAsync()
        {
            // First initialize by the derived class.
            this.TileInfo = await OnInitializeTiledLayerRequestedAsync();

	        //provide guard against obviously incorrectly implemented layers where the tile info could still be null.
	        if (this.TileInfo == null) { throw new ArgumentNullException("TileInfo cannot be null"); }
	
            // The full extent is the tile info's extent -- if the layer
            // wants it to be something else later it can change it.
            this.FullExtent = this.TileInfo.Extent;

            // The returned info is the same object stored in TileInfo, whose Extent already became
            // FullExtent.
            return this.TileInfo;
        }

        /// <summary>
        /// Gets the layers.
        /// </summary>
        /// <value>The layers.</value>
        private IEnumerable<CoreTiledLayer> CoreLayers
        {
            get
            {
                return base.CoreLayers.Cast<CoreTiledLayer>();
            }
        }

        #region OnInitializeAsync

        /// <summary>
        /// Invalidates this instance.
        /// </summary>
        protected void Invalidate()
        {
            foreach (var currentLayer in CoreLayers)
            {
                currentLayer.ClearTiles();
            }
        }


        /// <summary>
        /// Queuing runs on the thread pool so the native caller is not blocked by the queue lock or
        /// by starting a fetch.
        /// </summary>
        internal void EnqueueTile(int nativeLayerId, int row, int column, int level, Action<ImageTileData> onComplete)
        {
            Task.Run(() =>
            {
                RequestQueue.Enqueue(new TileRequest(nativeLayerId, row, column, level, onComplete));
                CheckQueue();
            });
        }

        internal void CancelTile(int nativeLayerId, int row, int column, int level, Action<ImageTileData> onComplete)
        {
            Task.Run(() =>
            {
                // The onComplete argument is not needed for the match because equality ignores it.
                RequestQueue.Remove(new TileRequest(nativeLayerId, row, column, level));
                CheckQueue();
            });
        }

        /// <summary>
        /// Drops only the queued requests for that native layer. Fetches already running still
        /// complete and invoke their callbacks.
        /// </summary>
        internal void CancelAllTileRequestsFromNativeLayer(int nativeLayerId)
        {
            RequestQueue.RemoveWhere(t => t.NativeLayerId == nativeLayerId);
        }

        /// <summary>
        /// Starts at most one fetch per call. Each completed fetch calls this again, so the queue
        /// drains one request per finished task while the count stays near the cap.
        /// </summary>
        private void CheckQueue()
        {
            lock (this.processingTasksLock)
            {
                if (this.taskCount > TiledLayer.QueueSize)
                {
                    // Enough tile requests are already in progress.
                    return;
                }

                TileRequest request = null;
                // Skips null entries until a real request appears or the queue is empty.
                while (request == null && this.RequestQueue.Count > 0)
                {
                    request = this.RequestQueue.Dequeue();
                }

                if (request == null)
                {
                    // In theory, the CheckQueue method could have been called multiple times before the taskCount is incremented, and this could in turn
                    // mean that this function is called more times than there are actual tasks in the queue. Or, other tasks may have removed entries for canceled tiles.
                    // So, it is not really an error to run our of requests.
                    return;
                }

                // Passes CancellationToken.None, so a started fetch is never cancelled from here.
                // CancelTile only affects requests that are still queued.
                var task = this.GetTileDataAsync(request.Level, request.Row, request.Column, CancellationToken.None);
                    Action<Task<ImageTileData>, object> response = (a, state) =>
                    {
                        var originalRequest = (TileRequest)state;
                        // A canceled task produces no callback. A faulted task gets a tile with
                        // null ImageData, so the native layer still receives an answer for that
                        // position.
                        if (!a.IsCanceled)
                        {
                            // Don't have to do anything because the OnComplete will be a noop.                              

                            if (a.IsFaulted)
                            {
                                // Ignore tile-specific errors for now. We may wish to add a special callback for these in the future, to give developers a chance to replace the offending tile with
                                // a local tile. Or we could maintain a list of recent missing tiles and redirect to the parent tile.
                                originalRequest.OnComplete(new ImageTileData
                                {
                                    Row = originalRequest.Row,
                                    Column = originalRequest.Column,
                                    Level = originalRequest.Level, ImageData = null
                                });
                            }
                            else
                            {
                                // Reading Result here cannot throw, because faulted and canceled
                                // tasks are handled above.
                                originalRequest.OnComplete(a.Result);
                            }
                        }

                        // Update the processing count.
                        lock (this.processingTasksLock)
                        {
                            // The decrement happens outside the first lock and before CheckQueue
                            // re-enters it, which avoids taking the same lock twice.
                            this.taskCount--;
                        }

                        // Start a new task if there are any pending requests.
                        this.CheckQueue();
                    };

                // Add to processing count.
                task.ContinueWith(response, request);

                // Incremented while still holding the lock that guards the cap check, so
                // concurrent callers see the new count before they decide to start another fetch.
                this.taskCount++;
        }
    }

        #endregion OnInitializeAsync

        #region LayerProperties

        /// <summary>Gets the tile information of the layer.</summary>
        /// <value>A <see cref="TiledLayerInitializationInfo"/> that describes
        /// the tile information of the layer.</value>
        public TiledLayerInitializationInfo TileInfo { get; private set; }

        /// <summary>
        /// Gets or sets the tiled layer resampling mode.
        /// </summary>
        /// <value>
        /// The tiled layer resampling mode.
        /// </value>
        public TiledLayerResamplingMode ResamplingMode
        {
            get { return (TiledLayerResamplingMode) this.GetValue(ResamplingModeProperty); }
            set { this.SetValue(ResamplingModeProperty, value); }
        }

        #endregion

        #region CreateCoreLayerAsync

        /// <summary>
        /// Creates the core layer asynchronous.
        /// </summary>
        /// <param name="spatialReference">The spatial reference.</param>
        /// <param name="is3d">if set to <c>true</c> [is3d].</param>
        /// <returns>Task all layers will be part of.</returns>
        /// <exception cref="System.InvalidOperationException"></exception>
        internal sealed override Task<CoreLayerWrapper> CreateCoreLayerAsync(SpatialReference spatialReference, bool is3d)
        {
            // Get spatial reference.
            CoreSpatialReference coreSpatialReference = this.TileInfo.Extent.GetCoreSpatialReference();

            // A null spatial reference skips the check; any other value must equal the tile
            // scheme's reference or loading fails.
            if (spatialReference != null)
            {
                if (!coreSpatialReference.AreEqual(spatialReference.GetCoreSpatialReference()))
                {
                    throw new InvalidOperationException(Resources.GetString("TiledLayer_LoadFailedSpatialReferenceMismatch"));
                }
            }

            // The handler is created first and linked to the core layer afterwards, because the
            // core layer's constructor takes the handler.
            var callbackHandler = new TileCallbackHandler(this);
            // Create native layer.
            var coreLayer = new CoreTiledLayer(callbackHandler, this.TileInfo.Dpi, is3d);

            // Create tile info.
            var tileInfo = new CoreTileInfo();

            callbackHandler.CoreTiledLayer = coreLayer;
            tileInfo.Extent = this.TileInfo.Extent.GetCoreEnvelope2D();
            tileInfo.SpatialReference = coreSpatialReference;
            tileInfo.OriginX = this.TileInfo.OriginX;
            tileInfo.OriginY = this.TileInfo.OriginY;
            tileInfo.Height = this.TileInfo.Height;
            tileInfo.Width = this.TileInfo.Width;
            // Resolutions and Scales are built from Lods in the same order, so index i of each
            // describes the same level.
            tileInfo.Resolutions = (from lod in this.TileInfo.Lods select lod.Resolution).ToArray();
            tileInfo.Scales = (from lod in this.TileInfo.Lods select lod.Scale).ToArray();

            var pathToUse = FileUtils.GetTempPath();
            // 2D layers get the temp directory path; 3D layers get a temp file name instead.
            if (is3d)
            {
                pathToUse = FileUtils.GetTempFileName();
            }

            // Initialize the tiled layer.
            coreLayer.Initialize(tileInfo, pathToUse);

            return Task.FromResult(new CoreLayerWrapper(coreLayer, this)); 
        }

        /// <summary>
        /// Called when [core layer added].
        /// </summary>
        /// <param name="coreLayer">The core layer.</param>
        internal override void OnCoreLayerAdded(CoreLayerWrapper coreLayer)
        {
            var coreTiledLayer = (CoreTiledLayer)coreLayer.Layer;
            // Clamped to the range -100 to 100, the same as the property-changed handlers, so a
            // layer added later matches the ones already live. For example, 150 becomes 100.
            coreTiledLayer.Brightness = (float)Math.Max(Math.Min(100, this.Brightness), -100);
            coreTiledLayer.Contrast = (float)Math.Max(Math.Min(100, this.Contrast), -100);
            coreTiledLayer.Gamma = (float)Math.Max(Math.Min(100, this.Gamma), -100);
            coreTiledLayer.ResamplingMode = (int)this.ResamplingMode;
        }

        #endregion CreateCoreLayerAsync

        #region LayerDependencyProperties

        /// <summary>
        /// Gets or sets the brightness.
        /// </summary>
        /// <value>
        /// The brightness.
        /// </value>
        public double Brightness
        {
            get { return (double)GetValue(BrightnessProperty); }
            set { SetValue(BrightnessProperty, value); }
        }

        /// <summary>
        /// Called when [brightness property changed].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnBrightnessPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Applies the clamped value to every existing core layer; 250 becomes 100 and -300
            // becomes -100.
            float value = (float)Math.Max(Math.Min(100, ((double)e.NewValue)), -100);
            foreach (var currentLayer in (d as TiledLayer).CoreLayers)
            {
                currentLayer.Brightness = value;
            }
        }

        /// <summary>
        /// Gets or sets the contrast.
        /// </summary>
        /// <value>
        /// The contrast.
        /// </value>
        public double Contrast
        {
            get { return (double)GetValue(ContrastProperty); }
            set { SetValue(ContrastProperty, value); }
        }

        /// <summary>
        /// Called when [contrast property changed].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnContrastPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            float value = (float)Math.Max(Math.Min(100, ((double)e.NewValue)), -100);
            foreach (var currentLayer in (d as TiledLayer).CoreLayers)
            {
                currentLayer.Contrast = value;
            }
        }

        /// <summary>
        /// Gets or sets the gamma.
        /// </summary>
        /// <value>
        /// The gamma.
        /// </value>
        public double Gamma
        {
            get { return (double)GetValue(GammaProperty); }
            set { SetValue(GammaProperty, value); }
        }

        /// <summary>
        /// Called when [gamma property changed].
        /// </summary>
        /// <param name="d">The d.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        private static void OnGammaPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            float value = (float) Math.Max(Math.Min(100, ((double) e.NewValue)), -100);
            foreach (var currentLayer in (d as TiledLayer).CoreLayers)
            {
                currentLayer.Gamma = value;
            }
        }

        /// <summary>
        /// The brightness property.
        /// </summary>
        public static readonly DependencyProperty BrightnessProperty = DependencyProperty.Register("Brightness", typeof(double), typeof(TiledLayer), new PropertyMetadata(0.0, OnBrightnessPropertyChanged));
        /// <summary>
        /// The contrast property.
        /// </summary>
        public static readonly DependencyProperty ContrastProperty = DependencyProperty.Register("Contrast", typeof(double), typeof(TiledLayer), new PropertyMetadata(0.0, OnContrastPropertyChanged));
        /// <summary>
        /// The gamma property.
        /// </summary>
        public static readonly DependencyProperty GammaProperty = DependencyProperty.Register("Gamma", typeof(double), typeof(TiledLayer), new PropertyMetadata(0.0, OnGammaPropertyChanged));
        /// <summary>
        /// The resampling mode property.
        /// </summary>
        public static readonly DependencyProperty ResamplingModeProperty = DependencyProperty.Register(
            "ResamplingMode", 
            typeof(TiledLayerResamplingMode), 
            typeof(TiledLayer), 
            new PropertyMetadata(TiledLayerResamplingMode.Resample, OnResamplingModePropertyChanged));

        /// <summary>
        /// Called when [resampling mode property changed]
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        private static void OnResamplingModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var resamplingMode = (TiledLayerResamplingMode)e.NewValue;

            foreach (var coreLayer in ((TiledLayer)d).CoreLayers)
            {
                coreLayer.ResamplingMode = (int)resamplingMode;
            }
        }
        #endregion LayerDependencyProperties
    }
}
