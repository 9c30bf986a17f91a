/*
 * Draws a map layer built from square image tiles onto the layer canvas. Each Draw picks the level
 * of detail closest to the map resolution, finds the row and column span that covers the view,
 * requests the missing tiles from the center outward through the abstract GetTileSource, and then
 * discards or marks the tiles that fall outside the span. Requests in flight live in pendingTiles,
 * keyed by row, column and level; any result that arrives for a key no longer present is cleaned
 * up instead of shown. URI bitmaps are downloaded with a WebClient whose cache policy follows
 * network availability, then decoded, passed through TileLoaded and faded in, and progress is
 * averaged over displayed and pending tiles.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Net;
using System.Windows.Media;
using System.Net.NetworkInformation;
using ESRI.ArcGIS.Client.Geometry;
using System.IO;
using System.Linq;

namespace ESRI.ArcGIS.Client
{
    /// <summary>
    /// Abstract class for tiled layers. 
    /// </summary>
    /// <remarks>This class is not designed for subclassing.</remarks>    
    public abstract class TiledLayer : Layer, IDisposable
    {
        /// <summary>
        /// Lets the static NetworkAvailabilityChanged event reach this layer without a direct
        /// handler on the layer itself. It is created when a map is attached and detached on map
        /// change or in Dispose.
        /// </summary>
        WeakEventListener<TiledLayer, object, NetworkAvailabilityEventArgs> tiledLayerWeakEventListener;

        /// <summary>
        /// Holds the requests in flight, keyed by TileKey. Every late callback checks whether its
        /// key is still here, so removing a key (in Cancel, removeTiles or on completion) is how a
        /// request is abandoned.
        /// </summary>
        private Dictionary<string, ImageTileInfo> pendingTiles = new Dictionary<string, ImageTileInfo>();

        /// <summary>
        /// Pairs a tile address with its squared distance from the span center, so sorting a list
        /// of these orders the requests nearest-first.
        /// </summary>
        private class DistanceTile : IComparable<DistanceTile>
        {
            public int Row { get; set; }
            public int Column { get; set; }
            public double Distance { get; set; }

            public int CompareTo(DistanceTile other)
            {
                // Compares by Distance only; tiles at equal distance come out in whatever order
                // List.Sort leaves them, and that sort is not stable.
                return this.Distance.CompareTo(other.Distance);
            }
        }

        /// <summary>
        /// Carries one tile's state from request through download to display. It is also stored in
        /// Image.Tag, so canvas children can be mapped back to their key, level and progress.
        /// </summary>
        private class ImageTileInfo
        {
            /// <summary>
            /// Returns CancellationToken.None once the source has been cancelled or completed (tcs
            /// is null), so any registration made after that point never fires.
            /// </summary>
            public System.Threading.CancellationToken CancellationToken { get { return tcs == null ? System.Threading.CancellationToken.None : tcs.Token; } }
            /// <summary>
            /// Cancels at most once, because tcs is nulled afterwards. Callbacks registered on the
            /// token, such as WebClient.CancelAsync from DownloadTile, run here.
            /// </summary>
            internal void Cancel()
            {
                if (tcs != null)
                {
                    tcs.Cancel();
                    tcs = null;
                }
            }

            /// <summary>
            /// Releases the source without cancelling it, which turns any later Cancel call into a
            /// no-op.
            /// </summary>
            internal void Completed()
            {
                tcs = null;
            }
            private System.Threading.CancellationTokenSource tcs = new System.Threading.CancellationTokenSource();

            public Image Image { get; set; }
            public int Row { get; private set; }
            public int Column { get; private set; }
            /// <summary>
            /// The column actually passed to the tile source. It starts equal to Column and is
            /// remapped into the world span when wrap-around is on; Column keeps the view index
            /// used in the key, in removal checks and for choosing the world copy.
            /// </summary>
            public int WrapColumn { get; set; }

            public int Level { get; private set; }
            public ImageSource Source { get; set; }
            public bool UseTransitions { get; private set; }
            /// <summary>
            /// Holds a percentage from 0 to 100, or -1 when the source returned null; getProgress
            /// leaves out pending tiles at -1.
            /// </summary>
            public int Progress { get; set; }
            public int RequestID { get; set; }

            public ImageTileInfo(int row, int col, int level, ImageSource source, bool useTransitions)
            {
                this.Row = row;
                this.WrapColumn = this.Column = col;
                this.Level = level;
                this.Source = source;
                this.UseTransitions = useTransitions;
                this.Progress = 0;
            }

            /// <summary>
            /// Minus signs become 'n' so negative indexes still give a key of plain word
            /// characters. For example, row -1, column 3, level 2 gives "n1_3_2".
            /// </summary>
            public static string GetTileKey(int Row, int Column, int Level)
            {
                return string.Format("{0}_{1}_{2}", Row, Column, Level).Replace("-", "n");
            }

            public string TileKey
            {
                get
                {
                    return GetTileKey(Row, Column, Level);
                }
            }
        }



        #region BrightnessProperty

        /// <summary>
        /// Identifies the <see cref="Brightness"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty BrightnessProperty =
            DependencyProperty.Register(
                "Brightness",
                typeof(double),
                typeof(TiledLayer),
                new PropertyMetadata(
                    0.0,
                    new PropertyChangedCallback(OnBrightnessChanged)));

        /// <summary>
        /// Gets or sets the brightness value which ranges from -1 to 1. This is only supported on the Print Map Generation Service layer (PMG).
        /// </summary>
        /// <value>The brightness.</value>
        public double Brightness
        {
            get { return (double)GetValue(BrightnessProperty); }
            set { SetValue(BrightnessProperty, value); }
        }

        /// <summary>
        /// Forwards the new value to the native layer as a float, with no clamping to the
        /// documented range. OnContrastChanged and OnGammaChanged below follow the same pattern for
        /// their own setter.
        /// </summary>
        private static void OnBrightnessChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Layer tiledLayer = d as Layer;
            var restricted = (double)e.NewValue;

            tiledLayer.WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetBrightness(nativeLayerPtr, (float)restricted));
        }

        #endregion BrightnessProperty

        #region ContrastProperty

        /// <summary>
        /// Identifies the <see cref="Contrast"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContrastProperty =
            DependencyProperty.Register(
                "Contrast",
                typeof(double),
                typeof(TiledLayer),
                new PropertyMetadata(
                    0.0,
                    new PropertyChangedCallback(OnContrastChanged)));

        /// <summary>
        /// Gets or sets the contrast value which ranges from -1 to 1. This is only supported on the Print Map Generation Service layer (PMG).
        /// </summary>
        /// <value>The contrast.</value>
        public double Contrast
        {
            get { return (double)GetValue(ContrastProperty); }
            set { SetValue(ContrastProperty, value); }
        }

        /// <summary>
        /// Same forwarding as OnBrightnessChanged, routed to SetContrast.
        /// </summary>
        private static void OnContrastChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Layer tiledLayer = d as Layer;
            var restricted = (double)e.NewValue;

            tiledLayer.WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetContrast(nativeLayerPtr, (float)restricted));
        }

        #endregion ContrastProperty

        #region GammaProperty

        /// <summary>
        /// Identifies the <see cref="Gamma"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty GammaProperty =
            DependencyProperty.Register(
                "Gamma",
                typeof(double),
                typeof(TiledLayer),
                new PropertyMetadata(0.0, OnGammaChanged));

        /// <summary>
        /// Gets or sets the gamma value which ranges from -1 to 1. This is only supported on the Print Map Generation Service layer (PMG).
        /// </summary>
        /// <value>The gamma.</value>
        public double Gamma
        {
            get { return (double)GetValue(GammaProperty); }
            set { SetValue(GammaProperty, value); }
        }

        /// <summary>
        /// Same forwarding as OnBrightnessChanged, routed to SetGamma.
        /// </summary>
        private static void OnGammaChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Layer tiledLayer = d as Layer;
            var restricted = (double)e.NewValue;

            tiledLayer.WithNativeLayer(nativeLayerPtr => NativeLayerMethods.SetGamma(nativeLayerPtr, (float)restricted));
        }

        #endregion GammaProperty

        /// <summary>
        /// Assumed true until Initialize reads the real state. The network event updates it, and
        /// DownloadTile reads it to choose the cache policy.
        /// </summary>
        bool isNetworkAvailable = true;

        /// <summary> 
        /// Initializes a new instance of the <see cref="TiledLayer"/> class.
        /// </summary>
        public TiledLayer()
        {
            // getProgress recomputes progressWeight on every call. Each instance takes the next
            // value of the static counter, so every layer in the process gets a distinct id
            // suffix.
            progressWeight = 0;
            uniqueLayerId = string.Format("_esrilayer_{0}", __uniqueId++);
        }

        /// <summary>
        /// The subscription follows the map: it is detached when an old map is present, and created
        /// only if none exists when a new map arrives. Moving the layer from one map to another
        /// therefore leaves a single subscription.
        /// </summary>
        protected override void OnMapChanged(Map oldMap, Map newMap)
        {
            // Unsubscribe from any events for the old map
            if (oldMap != null)
            {
                if (tiledLayerWeakEventListener != null)
                {
                    tiledLayerWeakEventListener.Detach();
                    tiledLayerWeakEventListener = null;
                }
            }

            // Subscribe to any events for the new map
            if (newMap != null)
            {
                if (tiledLayerWeakEventListener == null)
                {
                    tiledLayerWeakEventListener = new WeakEventListener<TiledLayer, object, System.Net.NetworkInformation.NetworkAvailabilityEventArgs>(this);
                    // The lambda receives the listener's target instance and calls the private
                    // handler on it, so the static event reaches the layer only through the
                    // listener.
                    tiledLayerWeakEventListener.OnEventAction = (instance, source, eventArgs) => instance.NetworkChange_NetworkAvailabilityChanged(source, eventArgs);
                    // Removes the same OnEvent delegate that the next line adds to the static
                    // event.
                    tiledLayerWeakEventListener.OnDetachAction = (weakEventListener) => System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged -= new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(weakEventListener.OnEvent);
                    System.Net.NetworkInformation.NetworkChange.NetworkAvailabilityChanged += new System.Net.NetworkInformation.NetworkAvailabilityChangedEventHandler(tiledLayerWeakEventListener.OnEvent);
                }
            }

            base.OnMapChanged(oldMap, newMap);
        }
        /// <summary>
        /// Starts initialization of the layer. 
        /// </summary>
        /// <remarks>
        /// If asynchronous initialization is used, this method should be
        /// explicitly called upon completion of initialization.
        /// </remarks>
        public override void Initialize()
        {
            // Get initial state of network availability
            isNetworkAvailable = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
            base.Initialize();
        }

        /// <summary>
        /// Event handler for when the internet connectivity changes. This is used to control behavior of download cache policies while offline.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e)
        {
            // Affects only downloads started after the change; clients already running keep the
            // cache policy they were given.
            isNetworkAvailable = e.IsAvailable;
        }

        #region IDisposable Members

        /// <summary>
        ///  Performs tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public virtual void Dispose()
        {
            // Only the network subscription is released here; pending tiles and canvas images are
            // left as they are.
            if (tiledLayerWeakEventListener != null)
            {
                tiledLayerWeakEventListener.Detach();
                tiledLayerWeakEventListener = null;
            }
        }

        #endregion

        /// <summary>
        /// Gets the TileInfo associated with the layer.
        /// </summary>
        public TileInfo TileInfo { get; protected set; }

        internal override bool ContinuousPan { get { return true; } }

        /// <summary>
        /// An event raised before and after a map tile is loaded.
        /// </summary>
        public event System.EventHandler<TileLoadEventArgs> TileLoaded;

        /// <summary>
        /// An event raised after a tile is loaded but before it is displayed allowing the
        /// tile contents to be modified.
        /// </summary>
        public event System.EventHandler<TileLoadEventArgs> TileLoading;

        /// <summary>
        /// Event args for the <see cref="TiledLayer.TileLoaded"/> event.
        /// </summary>
        public sealed class TileLoadEventArgs : EventArgs
        {
            /// <summary>
            /// The internal constructor means handlers only receive these args. ImageSource is the
            /// one public setter, and the raise methods return its final value so a handler can
            /// substitute the tile image.
            /// </summary>
            internal TileLoadEventArgs() { }
            /// <summary>
            /// Gets the level of the tile.
            /// </summary>
            /// <value>The level of the tile.</value>
            public int Level { get; internal set; }

            /// <summary>
            /// Gets the row of the tile.
            /// </summary>
            /// <value>The row of the tile.</value>
            public int Row { get; internal set; }

            /// <summary>
            /// Gets the column of the tile.
            /// </summary>
            /// <value>The column of the tile.</value>
            public int Column { get; internal set; }

            /// <summary>
            /// Gets or sets the image source of the tile. If the tile fails to load, this value is null.
            /// </summary>
            /// <value>The image source of the tile.</value>
            public ImageSource ImageSource { get; set; }

            /// <summary>
            /// Gets the image stream of the tile. If the tile fails to load, this value is null.
            /// </summary>
            /// <value>The image stream of the tile.</value>
            public Stream ImageStream { get; internal set; }

            /// <summary>
            /// Gets the error that occurred. If the tile loads successfully, this value is null.
            /// </summary>
            /// <value>The error that occurred.</value>
            public Exception Error { get; internal set; }
        }

        /// <summary>
        /// Returns early unless the layer is initialized, visible, has a canvas and shares the
        /// extent's spatial reference. The steps run in a set order: addTiles clears the Outdated
        /// flag on tiles still in view, removeTiles then prunes pending requests and images outside
        /// the span, and progress is reported last so it reflects both changes.
        /// </summary>
        internal override void Draw(Envelope extent, Envelope mapExtent, double resolution, MapPoint canvasOrigin, TimeExtent timeExtent, bool isWrapAround, double rotation, float dpi, bool useTransitions, bool isContinuous)
        {
            if (!IsInitialized || !Visible || extent == null || Canvas == null)
                return;

            // If the extent spatial reference does not match our tile info spatial reference, we can't draw
            if (!SpatialReference.AreEqual(this.SpatialReference, extent.SpatialReference, true))
                return;

            // Chooses the level by nearest resolution. For example, with level resolutions 10, 5
            // and 2.5 and a map resolution of 4, level 1 wins, since |5-4|=1 beats |10-4|=6 and
            // |2.5-4|=1.5.
            int requestedLevel = getLevelByNearestPixelsize(resolution);
            // Returns startCol, startRow, endCol, endRow in that order, which is also the argument
            // order addTiles expects.
            int[] tileBounds = getTileSpanWithin(extent, requestedLevel);

            // getTileSpanWithin will return -1 for indexes if the requested extent is not within the layer's extent
            if (tileBounds[2] < 0 && tileBounds[3] < 0)
                return;
            
            addTiles(requestedLevel, resolution, canvasOrigin, tileBounds[0], tileBounds[1], tileBounds[2], tileBounds[3], useTransitions);

            // removeTiles recomputes the level and span from the same extent and resolution, so it
            // keeps exactly what addTiles just asked for, plus a one-tile margin.
            removeTiles(extent, resolution);      

            OnProgress(getProgress());  
        }

        /// <summary>
        /// Cancels all pending tasks.
        /// </summary>
        protected override void Cancel()
        {
            // First makes every canvas child fully opaque, so tiles caught mid-fade stay visible.
            // Tiles that already have an Image are detached from their panel and their sources
            // dropped. Emptying pendingTiles makes later results be ignored: addTile cleans them
            // up, and tileLoadCompleted returns early.
            base.Cancel();
            // Make all children visible again
            if (Canvas != null)
            {
                foreach (FrameworkElement image in Canvas.Children)
                {
                    image.Opacity = 1;
                }
            }

            // Clean up all pending tiles

            foreach (var tileInfo in pendingTiles.Values)
            {
                // Only tiles that reached LoadImage have an Image. Tiles still waiting on the
                // source or on a WebClient are dropped from the dictionary by the Clear below.
                if (tileInfo.Image != null)
                {
                    var parent = tileInfo.Image.Parent as System.Windows.Controls.Panel;
                    if (parent != null)
                        parent.Children.Remove(tileInfo.Image);
                    if (tileInfo.Image.Source is System.Windows.Media.Imaging.BitmapImage)
                        (tileInfo.Image.Source as System.Windows.Media.Imaging.BitmapImage).UriSource = null;    // this should cancel an ongoing web download
                    tileInfo.Image.Source = null;
                    tileInfo.Image = null;
                }
            }
            pendingTiles.Clear();
        }

        /// <summary>
        /// Refreshes the layer.
        /// </summary>
        public void Refresh()
        {
            // Cancels first so in-flight results are discarded, then removes every image so the
            // next Draw requests all tiles again. Progress is set to 100 because nothing is
            // pending.
            Cancel();
            if (Canvas != null)
                Canvas.Children.Clear();
            OnProgress(100);
            OnLayerChanged();
        }

        /// <summary>
        /// Called periodically for tile updates. Specific tiles are fetched and rendered by the concrete child classes.
        /// </summary>
        /// <param name="resolution">Current map zoom level resolution in map units.</param>
        /// <param name="canvasOrigin">Upper left coordinates of the viewable map extent in screen pixels.</param>
        /// <param name="startRow"></param>
        /// <param name="startCol"></param>
        /// <param name="endRow"></param>
        /// <param name="endCol"></param>
        private void addTiles(
            int level, double resolution, MapPoint origin,
            int startCol, int startRow, int endCol, int endRow,
            bool useTransitions)
        {
            // The center of the span as a fractional index; rows 2 to 5, for example, give
            // centerRow 3.5.
            double centerRow = ((endRow - startRow) * 0.5) + startRow;
            double centerCol = ((endCol - startCol) * 0.5) + startCol;

            List<DistanceTile> tiles = new List<DistanceTile>();

            // Tiles already on the canvas with the same row, column and level are kept, and their
            // Outdated flag is cleared so removeTiles and getProgress treat them as current again.
            // Only cells with no image are queued. FindTile scans every child for each cell, so
            // the cost grows with span size times child count.
            for (int r = startRow; r <= endRow; r++)
            {
                for (int c = startCol; c <= endCol; c++)
                {
                    string tileKey = ImageTileInfo.GetTileKey(r, c, level);

                    Image img = FindTile(tileKey);
                    if (img == null)
                    {
                        // Uses squared Euclidean distance; with a center of (3.5, 3.5), the tile
                        // at row 2, column 5 gets 2.25 + 2.25 = 4.5.
                        tiles.Add(new DistanceTile { Row = r, Column = c, Distance = Math.Pow((double)r - centerRow, 2) + Math.Pow((double)c - centerCol, 2) });
                    }
                    else
                        img.ClearValue(LayerCanvas.OutdatedProperty);
                }
            }

            // Sorting nearest-first sends the requests out from the middle of the view toward its
            // edges.
            tiles.Sort();

            // wrapAroundCount is the number of distinct source columns in one world at this level.
            // worldSpan stays null, and neither value is read, when Dateline is NaN.
            int wrapAroundCount = 1;
            int[] worldSpan = null;

            bool isWrapAroundEnabled = !Double.IsNaN(Dateline);

            // if in the world span, and there is a wraparound
            if (isWrapAroundEnabled)
            {
                // If the distance from the tile origin to the full extent's right edge differs
                // from the world width 2*Dateline by more than 0.01%, one extra column is counted.
                // For example, with Dateline 180, origin X -180 and XMax 180, the ratio is 360/360
                // = 1, so no column is added.
                double leftPlusMiddle = FullExtent.XMax - TileInfo.Origin.X;

                worldSpan = GetWorldSpan(level);
                wrapAroundCount = worldSpan[1] - worldSpan[0] + 1;
                if (leftPlusMiddle / (2 * Dateline) > 1.0001 || leftPlusMiddle / (2 * Dateline) < .9999)
                {
                    wrapAroundCount++;
                }
            }

            foreach (DistanceTile dist in tiles)
            {
                int row = dist.Row;
                ImageTileInfo data = new ImageTileInfo(row, dist.Column, level, null, useTransitions);
                if (isWrapAroundEnabled)
                {
                    // Folds the view column into the world span by modulo. With worldSpan {0,3}
                    // and wrapAroundCount 4, column -1 gives -1+4 = 3 and column 5 gives 5%4 = 1.
                    // The loop first makes count non-negative, because C# % keeps the sign of the
                    // dividend.
                    int count = dist.Column - worldSpan[0];
                    while (count < 0)
                    {
                        count += wrapAroundCount;
                    }
                    data.WrapColumn = count % wrapAroundCount + worldSpan[0];

                    // if the wrap column is negative, don't try to draw it
                    if (data.WrapColumn < 0)
                        continue;

                    // Passes WrapColumn as both column and wrapColumn, so the envelope is the
                    // tile's position in the primary world. Tiles lying wholly beyond ±Dateline or
                    // outside the full extent's x range are skipped.
                    Envelope env = GetTileEnvelope(dist.Row, level, data.WrapColumn, data.WrapColumn);
                    if (env.XMax < -Dateline
                        || env.XMin > Dateline
                        || env.XMax < FullExtent.XMin
                        || env.XMin > FullExtent.XMax)
                    {
                        continue;
                    }

                }
                // The key uses the view Column, not WrapColumn, so the same source tile shown in
                // two world copies is tracked and requested under two keys. A key already pending
                // is not requested again.
                if (!pendingTiles.ContainsKey(data.TileKey))
                {
                    // Runs whenever GetTileSource delivers, either synchronously or later.
                    // TileLoading is raised for every layer except one subclass excluded by type
                    // check, and a handler that sets a null source keeps the original. addTile
                    // then decides whether the tile is still wanted.
                    Action<ImageSource> callback = src =>
                    {
                        if (!(this is ArcGISTiledMapServiceLayer))
                            src = RaiseTileLoading(level, row, data.WrapColumn, src) ?? src;
                        data.Source = src;
                        addTile(data);
                    };


                    // The entry is added before GetTileSource is called, so a callback that
                    // completes synchronously still finds its key in addTile; reversing these two
                    // lines would make addTile discard it.
                    pendingTiles.Add(data.TileKey, data);
                    GetTileSource(level, dist.Row, data.WrapColumn, callback);
                }
            }
        }

        /// <summary>
        /// Returns the first and last column indexes that lie within ±Dateline, each clamped to at
        /// least 0. The offset is half of one pixel (resolution * .5), which keeps an edge landing
        /// exactly on a tile boundary from counting the next tile. With Dateline 180, origin X
        /// -180, resolution 1 and 256-pixel tiles: low = floor(0.5/256) = 0 and high =
        /// floor(359.5/256) = 1.
        /// </summary>
        private int[] GetWorldSpan(int level)
        {
            Lod lod = TileInfo.Lods[level];
            double width = lod.Resolution * TileInfo.Width;
            int low = (int)Math.Floor((-Dateline - TileInfo.Origin.X + (lod.Resolution * .5)) / (width)); // add half width of one tile
            if (low < 0) low = 0;
            int high = (int)Math.Floor((Dateline - TileInfo.Origin.X - (lod.Resolution * .5)) / (width)); // remove half width of one tile
            if (high < 0) high = 0;
            return new int[] { low, high };
        }

        /// <summary>
        /// Scans every level and keeps the first one with the smallest resolution difference;
        /// because the comparison is strict, ties keep the lower index.
        /// </summary>
        internal int getLevelByNearestPixelsize(double resolution)
        {
            int selectedLOD = 0;
            for (int counter = 1; counter < TileInfo.Lods.Length; counter++)
            {
                if (Math.Abs(TileInfo.Lods[counter].Resolution - resolution) < Math.Abs(TileInfo.Lods[selectedLOD].Resolution - resolution))
                    selectedLOD = counter;
            }
            return selectedLOD;
        }

        /// <summary>
        /// Returns the first Image child whose Tag is an ImageTileInfo with the matching key;
        /// children of other types are ignored.
        /// </summary>
        private Image FindTile(string key)
        {
            foreach (UIElement elm in Canvas.Children)
            {
                Image img = elm as Image;
                if (img != null && img.Tag is ImageTileInfo && (img.Tag as ImageTileInfo).TileKey == key)
                    return img;
            }
            return null;
        }

        /// <summary>
        /// Cancels the tile's token, which also cancels any WebClient registered on it, and
        /// releases the bitmap's URI and stream. It does not remove the Image from the canvas;
        /// callers that need that do it themselves.
        /// </summary>
        private void CleanUpTile(ImageTileInfo data)
        {
            data.Cancel();

            if (data.Source is System.Windows.Media.Imaging.BitmapImage)
            {
                ((BitmapImage)data.Source).UriSource = null;
                if (((BitmapImage)data.Source).StreamSource != null)
                    ((BitmapImage)data.Source).StreamSource.Dispose();
                ((BitmapImage)data.Source).StreamSource = null;
            }
            data.Source = null;
            data.Image = null;
        }

        /// <summary>
        /// Receives each GetTileSource result and has four outcomes. A key no longer pending is
        /// cleaned up. A null source sets Progress to -1 and leaves the entry pending, but excluded
        /// from progress. A URI bitmap that still needs loading goes to DownloadTile. Everything
        /// else goes straight to LoadImage.
        /// </summary>
        private void addTile(ImageTileInfo data)
        {
            if (!pendingTiles.ContainsKey(data.TileKey))
            {
                CleanUpTile(data);
                return;
            }
            if (data.Source == null)
            {
                data.Progress = -1;
                OnProgress(getProgress());
                return;
            }
            bool mustStillDownload = true;

            if (data.Source is System.Windows.Media.Imaging.BitmapImage)
            {
                BitmapImage bi = data.Source as System.Windows.Media.Imaging.BitmapImage;
                bool isWebRequest = bi.UriSource != null && !string.IsNullOrEmpty(bi.UriSource.OriginalString);

                // A bitmap still needs loading if it is downloading, or if it uses delayed
                // creation with no decode size set. Only URI-backed bitmaps act on this;
                // stream-backed or loaded bitmaps go straight to LoadImage.
                mustStillDownload = bi.IsDownloading || (bi.CreateOptions == System.Windows.Media.Imaging.BitmapCreateOptions.DelayCreation && bi.DecodePixelWidth == 0 && bi.DecodePixelHeight == 0);

                if (isWebRequest)
                {
                    if (mustStillDownload)
                    {
                        DownloadTile(bi.UriSource, data);
                        return;
                    }
                }
            }

            LoadImage(data);

        }


        /// <summary>
        /// Downloads the tile.
        /// </summary>
        /// <param name="url">The URL.</param>
        /// <param name="data">The tile info.</param>
        private void DownloadTile(Uri url, ImageTileInfo data)
        {
            // When offline, CacheIfAvailable lets tiles fetched earlier load from the cache; when
            // online, the shared default policy applies.
            WebClient client = WebRequest.CreateWebClient();
            
            // Slight IO optimizations based on network availability
            if (!isNetworkAvailable)
            {
                client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.CacheIfAvailable);
            }
            else
            {
                client.CachePolicy = ArcGISWebClient.DefaultCachePolicy;
            }

            // This handler records progress and cancels the client once the tile is no longer
            // pending.
            client.DownloadProgressChanged += tileDownload_DownloadProgressChanged;
            // Credentials and the Authorization header are set only when present. The client
            // certificate is assigned unconditionally, even when null.
            if (this is ICredentialsLayer)
            {
                if ((this as ICredentialsLayer).Credentials != null)
                    client.Credentials = (this as ICredentialsLayer).Credentials;
                (client as WebRequest.CompressResponseWebClient).ClientCertificate = (this as ICredentialsLayer).ClientCertificate;
                if (!string.IsNullOrEmpty((this as ICredentialsLayer).AuthorizationHeader))
                    client.Headers.Add("Authorization", (this as ICredentialsLayer).AuthorizationHeader);
            }
            // Ties the tile's token to the client, so CleanUpTile and removeTiles can stop the
            // download. data is passed as the user state so both the progress and completion
            // handlers can find their tile.
            data.CancellationToken.Register(client.CancelAsync);
            client.DownloadDataAsync(url, data);
            client.DownloadDataCompleted += client_DownloadDataCompleted;
        }

        /// <summary>
        /// Handles progress for bitmaps that LoadImage left downloading. It receives its own
        /// delegate so it can unsubscribe at 100. If the tile was already cleaned up (source or
        /// image null), it cleans up again and stops. At 100 it shows the image if the tile is
        /// still pending; otherwise it removes the image from the canvas.
        /// </summary>
        private void bmi_DownloadProgress(object sender, DownloadProgressEventArgs e, ImageTileInfo data, EventHandler<DownloadProgressEventArgs> onProgressEventHandler)
        {
            // Progress is recorded before the checks, so the value is kept even when the tile
            // turns out to be discarded.
            data.Progress = e.Progress;

            if (data.Source == null || data.Image == null)
            {
                CleanUpTile(data);
                return;
            }
            if (e.Progress == 100)
            {
                (sender as BitmapImage).DownloadProgress -= onProgressEventHandler;

                if (!pendingTiles.ContainsKey(data.TileKey))
                {
                    if (Canvas != null)
                        Canvas.Children.Remove(data.Image);
                    CleanUpTile(data);
                    return;
                }

                bool enableFading = data.UseTransitions;
                showImage(data.Image, enableFading);

                // The entry is removed only after the image is shown; from then on getProgress
                // counts the tile through the canvas alone. Completed releases the token without
                // cancelling it.
                pendingTiles.Remove(data.TileKey);
                data.Completed();
            }
            OnProgress(getProgress());
        }

        /// <summary>
        /// e.UserState is the ImageTileInfo passed to DownloadDataAsync. Once its key is gone, the
        /// next progress event cancels the client.
        /// </summary>
        void tileDownload_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ImageTileInfo data = e.UserState as ImageTileInfo;
            data.Progress = e.ProgressPercentage;

            if (pendingTiles.ContainsKey(data.TileKey))
                OnProgress(getProgress());
            else
                (sender as WebClient).CancelAsync();
        }

        /// <summary>
        /// With no subscribers the source is returned unchanged; otherwise it returns whatever
        /// ImageSource the handlers left in the args, which may be null.
        /// </summary>
        internal ImageSource RaiseTileLoading(int level, int row, int column, ImageSource imgSource)
        {
            if (TileLoading != null)
            {
                var args = new TileLoadEventArgs { Level = level, Row = row, Column = column, ImageSource = imgSource };
                TileLoading(this, args);
                return args.ImageSource;
            }
            return imgSource;
        }

        /// <summary>
        /// The stream is rewound to 0 for the handlers and then restored to its earlier position,
        /// so handlers can read the whole image without disturbing later readers. Error tiles
        /// arrive with a null stream and source.
        /// </summary>
        internal ImageSource RaiseTileLoaded(int level, int row, int column, ImageSource imgSource, Stream imgStream, Exception error)
        {
            if (TileLoaded != null)
            {
                long position = 0;
                if (imgStream != null)
                {
                    position = imgStream.Position;
                    imgStream.Seek(0, SeekOrigin.Begin);
                }
                var args = new TileLoadEventArgs { Level = level, Row = row, Column = column, ImageSource = imgSource, ImageStream = imgStream, Error = error };
                TileLoaded(this, args);
                if (imgStream != null)
                    imgStream.Seek(position, SeekOrigin.Begin);
                return args.ImageSource;
            }
            return imgSource;
        }


        /// <summary>
        /// Cancelled downloads are ignored entirely, so their pending entry, if any, is left in
        /// place. The result is wrapped in a read-only MemoryStream, and handling moves to the
        /// dispatcher thread when called from elsewhere, because it touches the canvas and
        /// pendingTiles.
        /// </summary>
        void client_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            if (e.Cancelled)
                return;
            MemoryStream imgStream = e.Error != null ? null : new MemoryStream(e.Result, false);
            if (!Dispatcher.CheckAccess())
            {
                Dispatcher.BeginInvoke(new Action(() => tileLoadCompleted(e.UserState as ImageTileInfo, imgStream, e.Error)));
            }
            else
            {
                tileLoadCompleted(e.UserState as ImageTileInfo, imgStream, e.Error);
            }
        }

        /// <summary>
        /// Results for tiles no longer pending are dropped. On error, a bitmap-sourced tile leaves
        /// pendingTiles and its URL is logged. TileLoaded is then raised with the error, and
        /// LoadImage adds whatever source a handler supplied, possibly null, as a completed tile.
        /// </summary>
        private void tileLoadCompleted(ImageTileInfo data, Stream imgStream, Exception error)
        {
            if (!pendingTiles.ContainsKey(data.TileKey))
                return;
            if (error != null)
            {
                var bi = data.Source as System.Windows.Media.Imaging.BitmapImage;
                if (bi != null)
                {
                    pendingTiles.Remove(data.TileKey);
                    var url = bi.UriSource.OriginalString;
                    Log.Write(string.Format(Properties.Resources.TileLayer_TileDownloadFailed, url, error.Message));
                }
                data.Source = RaiseTileLoaded(data.Level, data.Row, data.WrapColumn, null, null, error);
                LoadImage(data);
                return;
            }
            
            BitmapImage bitmap = null;
            Exception bitmapError = null;
            // Any decoding failure becomes a generic "Invalid image data" error with a null
            // bitmap, which handlers see through TileLoaded.
            try
            {
                bitmap = new System.Windows.Media.Imaging.BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = imgStream;
                bitmap.EndInit();
            }
            catch
            {
                bitmap = null;
                bitmapError = new Exception("Invalid image data");
            }
            data.Source = RaiseTileLoaded(data.Level, data.Row, data.WrapColumn, bitmap, imgStream, bitmapError);
            LoadImage(data);
        }

        /// <summary>
        /// Builds the map-space envelope of a tile; rows grow downward from the origin's Y. When
        /// wrap-around is active, column picks the world copy: frame = floor((column -
        /// worldSpan[0]) / wrapAroundCount), and each frame shifts the tile by 2*Dateline. With
        /// span {0,1} and a count of 2, column -1 gives floor(-0.5) = -1, one world to the left.
        /// The long casts widen the index before multiplying.
        /// </summary>
        private Envelope GetTileEnvelope(int row, int level, int column, int wrapColumn)
        {
            double resolution = TileInfo.Lods[level].Resolution;
            double wrapAroundMultiplier = 2 * Dateline;
            double left = TileInfo.Origin.X + TileInfo.Width * (long)wrapColumn * resolution;
            if (Map.WrapAroundIsActive)
            {
                double leftPlusMiddle = FullExtent.XMax - TileInfo.Origin.X;
                int[] worldSpan = GetWorldSpan(level);
                // for the case of the right of the world (after the Dateline)
                double wrapAroundCount = worldSpan[1] - worldSpan[0] + 1;
                if (leftPlusMiddle / (2 * Dateline) > 1.0001 || leftPlusMiddle / (2 * Dateline) < .9999)
                {
                    wrapAroundCount++;
                }
                double frame = Math.Floor((column - worldSpan[0]) / wrapAroundCount);
                left = left + (frame) * wrapAroundMultiplier;
            }
            // For example, origin Y 90, tile height 256, resolution 0.5 and row 2 give top = 90 -
            // 256*2*0.5 = -166.
            double top = TileInfo.Origin.Y - TileInfo.Height * (long)row * resolution;
            double right = left + TileInfo.Width * resolution;
            double bottom = top - TileInfo.Height * resolution;
            return new Envelope(left, bottom, right, top);
        }

        /// <summary>
        /// Creates an invisible Image tagged with the tile, placed at its envelope, with the world
        /// copy chosen by the view Column, and adds it to the canvas. A URI bitmap still
        /// downloading defers completion to bmi_DownloadProgress. Any other source is marked 100%,
        /// removed from pending and shown at once. Here only IsDownloading counts as still loading,
        /// unlike in addTile.
        /// </summary>
        private void LoadImage(ImageTileInfo data)
        {
            data.Image = new Image { Opacity = 0, Tag = data, IsHitTestVisible = false };

            LayerCanvas.SetExtent(data.Image, GetTileEnvelope(data.Row, data.Level, data.Column, data.WrapColumn));
            data.Image.SetValue(Image.StretchProperty, Stretch.Fill);
            data.Image.ImageFailed += new EventHandler<ExceptionRoutedEventArgs>(img_ImageFailed);
            bool doCompleteTile = true;

            if (data.Source is System.Windows.Media.Imaging.BitmapImage)
            {
                bool mustStillDownload = true;
                System.Windows.Media.Imaging.BitmapImage bi = data.Source as System.Windows.Media.Imaging.BitmapImage;

                bool isWebRequest = bi.UriSource != null && !string.IsNullOrEmpty(bi.UriSource.OriginalString);
                mustStillDownload = bi.IsDownloading;
                
                if (isWebRequest)
                {
                    if (mustStillDownload)
                    {
                        EventHandler<DownloadProgressEventArgs> onProgressEventHandler = null;
                        onProgressEventHandler = (object sender, DownloadProgressEventArgs e) => bmi_DownloadProgress(sender, e, data, onProgressEventHandler);
                        (data.Source as System.Windows.Media.Imaging.BitmapImage).DownloadProgress += onProgressEventHandler;
                        doCompleteTile = false;
                    }
                }
            }

            data.Image.Source = data.Source;
            Canvas.Children.Add(data.Image);

            if (doCompleteTile)
            {

                data.Progress = 100;
                data.Completed();
                pendingTiles.Remove(data.TileKey);
                showImage(data.Image, data.UseTransitions);
            }
        }

        /// <summary>
        /// Only logs the failure; the Image stays on the canvas, and its tile keeps whatever
        /// progress it had.
        /// </summary>
        private void img_ImageFailed(object sender, System.Windows.ExceptionRoutedEventArgs e)
        {
            var img = sender as Image;
            var data = img.Tag as ImageTileInfo;
            Log.Write(string.Format(Properties.Resources.TileLayer_TileLoadFailed, data.Level, data.Row, data.Column));
        }

        /// <summary>
        /// Fades the image from its current opacity to 1 over half a second, reporting progress
        /// both at once and again, through the dispatcher, when the fade ends. Because getProgress
        /// adds opacity, the final report is what reaches the full value.
        /// </summary>
        private void showImage(Image img, bool enableFading)
        {
            if (enableFading)
            {
                Storyboard sb = new Storyboard();
                DoubleAnimation da = new DoubleAnimation();
                da.From = img.Opacity;
                da.To = 1;
                da.Duration = TimeSpan.FromSeconds(.5);
                da.SetValue(Storyboard.TargetPropertyProperty, new PropertyPath("Opacity"));
                sb.Children.Add(da);
                Storyboard.SetTarget(da, img);
                sb.Completed += (s, e) =>
                    {
                        Dispatcher.BeginInvoke(new Action(() =>
                        {
                            OnProgress(getProgress());
                        }));
                    };
                sb.Begin();
            }
            else
                img.Opacity = 1;
            OnProgress(getProgress());
        }

        /// <summary>
        /// Each current tile that has a source and is not marked Outdated contributes Progress*0.99
        /// + Opacity, so a loaded, fully shown tile gives 99 + 1 = 100, while one still at opacity
        /// 0 gives 99. Pending tiles with Progress &gt;= 0 add weight but no progress. For example,
        /// one shown tile and one pending request give floor(100/2) = 50. A bitmap still
        /// downloading sits both on the canvas and in pendingTiles, so it adds weight twice.
        /// </summary>
        private int getProgress()
        {
            progressWeight = 0;
            double currentProgress = 0;

            // With no canvas there is nothing to load, so 100 is reported; progressWeight has
            // already been reset.
            if (Canvas == null)
                return 100;

            foreach (UIElement element in Canvas.Children)
            {
                Image img = element as Image;
                if (img != null && img.Source != null && !(bool)img.GetValue(LayerCanvas.OutdatedProperty))
                {
                    ImageTileInfo data = img.Tag as ImageTileInfo;
                    if (data != null)
                    {
                        progressWeight++;
                        currentProgress += data.Progress * .99 + img.Opacity;
                    }
                }
            }

            foreach (var _ in pendingTiles.Where(a => a.Value.Progress >= 0))
                progressWeight++;

            if (progressWeight == 0)
                return 100;

            int progress = (int)Math.Floor(currentProgress / progressWeight);

            return progress >= 0 ? progress : 0;
        }

        /// <summary>
        /// Pending requests are cancelled and dropped when they fall more than one tile outside the
        /// span, or belong to another level. Canvas images outside that margin are removed if they
        /// are mid-download (Progress from 0 to 99); all others, loaded or failed, stay but are
        /// marked Outdated, which hides them from progress and lets addTiles revive them.
        /// </summary>
        private void removeTiles(Envelope extent, double resolution)
        {
            // Delete pending tiles
            if (extent == null) return;

            if (Canvas == null)
            {
                // With no canvas nothing can be displayed, and dropping every pending entry makes
                // later results be ignored.
                pendingTiles.Clear();
                return;
            }

            int selectedLevel = getLevelByNearestPixelsize(resolution);
            int[] newTileBounds = getTileSpanWithin(extent, selectedLevel);

            // getTileSpanWithin will return -1 for indexes if the requested extent is not within the layer's extent. 
            if (newTileBounds[2] < 0 && newTileBounds[3] < 0)
                return;  

            int startRow = newTileBounds[1];
            int endRow = newTileBounds[3];

            int startCol = newTileBounds[0];
            int endCol = newTileBounds[2];

            // Iterates over a copy so entries can be removed from the dictionary inside the loop.
            foreach (ImageTileInfo data in new List<ImageTileInfo>(pendingTiles.Values))
            {
                // Uses the view Column with a one-tile margin; for a column span of 4 to 7,
                // pending columns 3 to 8 survive.
                if (data.Row < startRow - 1 || data.Row > endRow + 1 || data.Column < startCol - 1 || data.Column > endCol + 1 || selectedLevel != data.Level)
                {
                    if (pendingTiles.ContainsKey(data.TileKey))
                    {
                        CleanUpTile(data);
                        pendingTiles.Remove(data.TileKey);
                    }
                }
            }

            // Walks the children backwards so removing one does not shift the index of those still
            // to be visited.
            for (int index = Canvas.Children.Count - 1; index >= 0; index--)
            {
                UIElement element = Canvas.Children[index];
                Image img = element as Image;
                if (img != null)
                {
                    ImageTileInfo data = (ImageTileInfo)img.Tag;
                    if (data.Row < startRow - 1 || data.Row > endRow + 1 || data.Column < startCol - 1 || data.Column > endCol + 1 || selectedLevel != data.Level)
                    {
                        if (pendingTiles.ContainsKey(data.TileKey))
                            pendingTiles.Remove(data.TileKey);
                        if (data.Progress < 100 && data.Progress >= 0)
                        {
                            img.ImageFailed -= new EventHandler<ExceptionRoutedEventArgs>(img_ImageFailed);
                            CleanUpTile(data);
                            Canvas.Children.Remove(img);
                        }
                        else
                            img.SetValue(LayerCanvas.OutdatedProperty, true);
                    }
                }
            }
        }


        private static int __uniqueId = 0;
        private string uniqueLayerId;

        /// <summary>
        /// Exposes a pending tile's token so GetTileSource implementations can stop work for a tile
        /// that has been dropped; tiles not pending get None. The key is built from the given col,
        /// and pending keys use the view column, so the lookup matches only when that column equals
        /// the one passed in.
        /// </summary>
        internal System.Threading.CancellationToken GetTileCancellationToken(int level, int row, int col)
        {
            string tileKey = ImageTileInfo.GetTileKey(row, col, level);
            if (pendingTiles.ContainsKey(tileKey))
                return pendingTiles[tileKey].CancellationToken;
            return System.Threading.CancellationToken.None;
        }

        /// <summary>
        /// Called to retrieve the tile data.
        /// </summary>
        /// <param name="level">The zoom level of the tile to be retrieved.</param>
        /// <param name="row">The row address of the tile to be retrieved.</param>
        /// <param name="col">The column address of the tile to be retrieved.</param>
        /// <param name="onComplete">A callback to be called with the returned image.</param>
        protected abstract void GetTileSource(int level, int row, int col, Action<ImageSource> onComplete);

        /// <summary>
        /// Returns array containing the bounding row and column of tiles for the current view at the given level
        /// </summary>
        /// <param name="envelope">An envelope for reference</param>
        /// <param name="level">The level of detail</param>
        /// <returns>int[4] - startCol, startRow, endCol, endRow</returns>
        private int[] getTileSpanWithin(Envelope envelope, int level)
        {
            // Clips the view to the full extent, which is unbounded in x when wrap-around is on,
            // then converts the clipped edges to tile indexes. Start row is clamped at 0, and
            // start column only when wrap-around is off, so wrapped spans can begin at negative
            // columns for the world copies to the left. End indexes are not clamped.
            Envelope fullExtent = FullExtent;
            bool isWrapAroundEnabled = !Double.IsNaN(Dateline);
            if (isWrapAroundEnabled)
            {
                // no need to compare y, just x, since we are computing tiles
                fullExtent = new Envelope(Double.NegativeInfinity, fullExtent.YMin, Double.PositiveInfinity, fullExtent.YMax);
            }
            // When the view and extent do not overlap, the result is {0,0,-1,-1}, which Draw and
            // removeTiles detect because both end indexes are negative.
            envelope = envelope.Intersection(fullExtent);
            if (envelope != null)
            {
                // if the envelope is in our world span, we must wrap around.  the specified envelope may shift after this
                if (isWrapAroundEnabled)
                {
                    // lrdiff adds the gap between the origin and the first world-span tile to the
                    // overhang of the last tile past the dateline. For example, with resolution 1,
                    // 256-pixel tiles and span {0,1}: left = -180 and right = 332, so lrdiff = 0 +
                    // 152 = 152. Each envelope edge is then moved by the frame count that
                    // Envelope.GetFrame returns, times that difference.
                    int[] worldSpan = GetWorldSpan(level);
                    double left = GetTileEnvelope(0, level, worldSpan[0], worldSpan[0]).XMin;
                    double right = GetTileEnvelope(0, level, worldSpan[1], worldSpan[1]).XMax;
                    double lrdiff = left - TileInfo.Origin.X + (right - Dateline);
                    if (envelope.XMin < Dateline)
                    {
                        envelope.XMin += Envelope.GetFrame(envelope.XMin, Dateline) * lrdiff;
                    }
                    if (envelope.XMax > Dateline)
                    {
                        envelope.XMax += Envelope.GetFrame(envelope.XMax, Dateline) * lrdiff;
                    }
                    else if (envelope.XMax < -Dateline)
                    {
                        envelope.XMax -= Envelope.GetFrame(envelope.XMax, Dateline) * (right - Dateline + 1);
                    }
                }

                double originX = 0;
                double originY = 0;
                // Falls back to the full extent's top-left corner when TileInfo has no origin.
                if (TileInfo.Origin != null)
                {
                    originX = TileInfo.Origin.X;
                    originY = TileInfo.Origin.Y;
                }
                else
                {
                    originX = FullExtent.XMin;
                    originY = FullExtent.YMax;
                }

                Lod lod = TileInfo.Lods[level];
                double width = lod.Resolution * TileInfo.Width;
                double height = lod.Resolution * TileInfo.Height;

                // Adds half a pixel before flooring start indexes and subtracts it before flooring
                // end indexes, so a view edge exactly on a tile boundary does not pull in the
                // neighboring tile. With origin X -180, resolution 1 and 256-pixel tiles, XMin 0
                // gives column 0, and XMax 76 gives floor(255.5/256) = 0 rather than 1.
                int numStartCol = (int)Math.Floor((envelope.XMin - originX + (lod.Resolution * .5)) / (width));
                int numStartRow = (int)Math.Floor((originY - envelope.YMax + (lod.Resolution * .5)) / (height));
                if (numStartRow < 0) numStartRow = 0;
                if (!isWrapAroundEnabled && numStartCol < 0) numStartCol = 0;
                int numEndCol = (int)Math.Floor((envelope.XMax - originX - (lod.Resolution * .5)) / (width));
                int numEndRow = (int)Math.Floor((originY - envelope.YMin - (lod.Resolution * .5)) / (height));
                
                return new int[] { numStartCol, numStartRow, numEndCol, numEndRow };
            }
            return new int[] { 0, 0, -1, -1 };
        }
    }
}
