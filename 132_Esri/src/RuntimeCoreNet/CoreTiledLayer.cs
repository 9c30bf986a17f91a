// Written from its callers: TiledLayer creates it with a tile callback, initializes it with its tiling scheme and sets
// its display adjustments; the callback answers the native tile requests through SetTileData.
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Layer whose tiles are fetched by the app: native asks for a tile through the callback and
    /// the app hands its image back with SetTileData (null data marks a failed tile).
    /// </summary>
    internal class CoreTiledLayer : CoreLayer
    {
        /// <summary>
        /// Used for both the get-tile and the cancel-tile hooks. Native code calls it with the
        /// level index and the column and row of one tile, using the StdCall convention declared
        /// here.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void TileCallback(int lod, int col, int row);

        /// <summary>
        /// Takes no arguments, unlike TileCallback, so it cannot name a single tile.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        internal delegate void CancelAllTilesCallback();

        #region Native methods

        /// <summary>
        /// Every import here returns a one-byte native bool (I1), which is passed to
        /// Interop.HandleException. This one also writes the new layer handle to its out argument
        /// and takes the three callbacks as function pointers.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerCreate")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerCreate(out IntPtr ppNativeTiledLayer, TileCallback getTile, TileCallback cancelTile,
                                                     CancelAllTilesCallback cancelAllTiles, double dpi,
                                                     [In, MarshalAs(UnmanagedType.U1)] bool is3d);

        /// <summary>
        /// Scales and resolutions cross as bare arrays with one shared levelCount, so levelCount
        /// entries are read from each. cachePath goes across as a UTF-16 string.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerInitialize", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerInitialize(IntPtr pNativeTiledLayer, IntPtr pNativeSpatialReference, double originX, double originY,
                                                         CoreEnvelope2D extent,
                                                         [In, MarshalAs(UnmanagedType.LPArray)] double[] scales,
                                                         [In, MarshalAs(UnmanagedType.LPArray)] double[] resolutions, int levelCount,
                                                         double dpi, int width, int height,
                                                         [MarshalAs(UnmanagedType.LPWStr)] string cachePath);

        /// <summary>
        /// The array crosses as a pointer without its length, so byteCount carries the length. A
        /// null array with count 0 reports a failed tile.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerSetTileData")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerSetTileData(IntPtr pNativeTiledLayer, int lod, int col, int row,
                                                          [In, MarshalAs(UnmanagedType.LPArray)] byte[] imageData, uint byteCount);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerClearTiles")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerClearTiles(IntPtr pNativeTiledLayer);

        /// <summary>
        /// The brightness, contrast, gamma and resampling imports take the new value as it is. Only
        /// the properties below call them.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerSetBrightness")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerSetBrightness(IntPtr pNativeTiledLayer, float value);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerSetContrast")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerSetContrast(IntPtr pNativeTiledLayer, float value);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerSetGamma")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerSetGamma(IntPtr pNativeTiledLayer, float value);

        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "TiledLayerSetResamplingMode")]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool TiledLayerSetResamplingMode(IntPtr pNativeTiledLayer, int mode);

        #endregion

        // The delegates handed to native code are kept so they live as long as the layer.
        private readonly TileCallback m_getTile;
        private readonly TileCallback m_cancelTile;
        private readonly CancelAllTilesCallback m_cancelAllTiles;
        /// <summary>
        /// Holds the last values set through the properties. The getters return these without
        /// asking native code, so a value set while no native layer exists is kept only here.
        /// </summary>
        private float m_brightness;
        private float m_contrast;
        private float m_gamma;
        private int m_resamplingMode;

        /// <summary>
        /// The three hooks are read off callback before the native layer is created. A null
        /// callback therefore fails with ArgumentException before any native call.
        /// </summary>
        internal CoreTiledLayer(ICoreTiledLayerCallback callback, double dpi, bool is3d)
        {
            if (callback == null)
                throw new ArgumentException("Tiled layer callback cannot be null.", "callback");
            // The method-group conversions create delegates bound to callback. Holding them in
            // readonly fields keeps them reachable as long as this object lives, while native code
            // holds only their function pointers.
            m_getTile = callback.GetTile;
            m_cancelTile = callback.CancelTile;
            m_cancelAllTiles = callback.CancelAllTiles;
            // Creation writes the handle straight into the inherited m_NativeLayer field, and the
            // success flag goes to Interop.HandleException.
            Interop.HandleException(TiledLayerCreate(out m_NativeLayer, m_getTile, m_cancelTile, m_cancelAllTiles, dpi, is3d));
        }

        internal void Initialize(CoreTileInfo tileInfo, string cachePath)
        {
            // Without a tiling scheme or a native layer, nothing happens and no error is raised.
            if (tileInfo == null || m_NativeLayer == IntPtr.Zero)
                return;
            // A null Resolutions becomes an empty array, so levelCount is 0. With 20 resolutions,
            // levelCount is 20 and Scales is read for 20 entries too, so it must be at least that
            // long.
            var resolutions = tileInfo.Resolutions ?? new double[0];
            Interop.HandleException(TiledLayerInitialize(m_NativeLayer,
                tileInfo.SpatialReference != null ? tileInfo.SpatialReference.get_sr_ptr() : IntPtr.Zero,
                tileInfo.OriginX, tileInfo.OriginY, tileInfo.Extent, tileInfo.Scales, resolutions, resolutions.Length,
                tileInfo.Dpi, tileInfo.Width, tileInfo.Height, cachePath));
            // Keeps tileInfo reachable until the native call has returned, and through it the
            // spatial reference whose raw pointer was passed.
            GC.KeepAlive(tileInfo);
        }

        /// <summary>Hands a fetched tile to the native layer; null data marks the tile failed.</summary>
        internal void SetTileData(int lod, int col, int row, byte[] imageData)
        {
            // Skipped when there is no native layer. Otherwise byteCount is the array length, for
            // example 4096 for a 4096-byte image, or 0 for null data.
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(TiledLayerSetTileData(m_NativeLayer, lod, col, row, imageData,
                    imageData == null ? 0u : (uint)imageData.Length));
        }

        /// <summary>Drops the tiles the native layer holds, so they are asked for again.</summary>
        internal void ClearTiles()
        {
            // Like SetTileData, this does nothing when there is no native layer.
            if (m_NativeLayer != IntPtr.Zero)
                Interop.HandleException(TiledLayerClearTiles(m_NativeLayer));
        }

        public float Brightness
        {
            get { return m_brightness; }
            set
            {
                // The field is written first, so the getter reports the new value even when no
                // native layer exists to receive it.
                m_brightness = value;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(TiledLayerSetBrightness(m_NativeLayer, value));
            }
        }

        public float Contrast
        {
            get { return m_contrast; }
            set
            {
                // Contrast and Gamma follow the same order: store the value, then push it only if
                // a native layer exists.
                m_contrast = value;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(TiledLayerSetContrast(m_NativeLayer, value));
            }
        }

        public float Gamma
        {
            get { return m_gamma; }
            set
            {
                m_gamma = value;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(TiledLayerSetGamma(m_NativeLayer, value));
            }
        }

        public int ResamplingMode
        {
            get { return m_resamplingMode; }
            set
            {
                // The mode is passed to native code as a plain int, with no range check here.
                m_resamplingMode = value;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(TiledLayerSetResamplingMode(m_NativeLayer, value));
            }
        }
    }
}
