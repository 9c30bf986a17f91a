// Written from its callers: ArcGISLocalTiledLayer creates it over a local tile cache (folder or .tpk), reads the
// cache's metadata through it and sets its display adjustments.
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Geometry;

namespace RuntimeCoreNet
{
    /// <summary>
    /// Native layer drawing the tiles of a local tile cache.
    /// </summary>
    internal class CoreArcGISLocalTiledLayer : CoreLayer
    {
        /// <summary>
        /// What a tile cache's metadata gives a layer before it is drawn: the tiling origin, the
        /// full extent and the dpi of the tiles.
        /// </summary>
        internal class TileCacheMetadata
        {
            /// <summary>
            /// Origin keeps only the X and Y of the native coordinate and carries the spatial
            /// reference read in GetMetadata, which may be null.
            /// </summary>
            public MapPoint Origin { get; set; }

            /// <summary>
            /// FullExtent shares that same spatial reference, so the origin and the extent always
            /// agree on it.
            /// </summary>
            public Envelope FullExtent { get; set; }

            public double Dpi { get; set; }
        }

        #region Native methods

        /// <summary>
        /// Every native call here returns a bool that is passed straight to
        /// Interop.HandleException.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ArcGISLocalTiledLayerCreate", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ArcGISLocalTiledLayerCreate(out IntPtr ppNativeLayer, [MarshalAs(UnmanagedType.LPWStr)] string path, float dpi,
                                                                [In, MarshalAs(UnmanagedType.U1)] bool is3d);

        /// <summary>
        /// GetMetadata reads from the cache path alone and needs no native layer, so metadata can
        /// be read before a layer is created.
        /// </summary>
        [DllImport("RuntimeCoreNETDesktop.dll", EntryPoint = "ArcGISLocalTiledLayerGetMetadata", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.I1)]
        internal static extern bool ArcGISLocalTiledLayerGetMetadata([MarshalAs(UnmanagedType.LPWStr)] string path, out CoreCoordinate2D origin,
                                                                     out CoreEnvelope2D fullExtent, out IntPtr ppSpatialReference, out double dpi);

        #endregion

        /// <summary>
        /// The layer handle is written into m_NativeLayer, which is inherited from CoreLayer; the
        /// display properties below rely on it being set.
        /// </summary>
        internal CoreArcGISLocalTiledLayer(string path, float dpi, bool is3d)
        {
            Interop.HandleException(ArcGISLocalTiledLayerCreate(out m_NativeLayer, path, dpi, is3d));
        }

        /// <summary>Reads the metadata of the tile cache at the path.</summary>
        internal static TileCacheMetadata GetMetadata(string path)
        {
            CoreCoordinate2D origin;
            CoreEnvelope2D fullExtent;
            IntPtr pSpatialReference;
            double dpi;
            Interop.HandleException(ArcGISLocalTiledLayerGetMetadata(path, out origin, out fullExtent, out pSpatialReference, out dpi));
            // A zero spatial reference pointer leaves sr null, so the origin and extent then have
            // no spatial reference. Otherwise the pointer is wrapped in a CoreSpatialReference and
            // turned into a SpatialReference.
            var sr = pSpatialReference != IntPtr.Zero ? Esri.ArcGISRuntime.Geometry.SpatialReference.Create(new CoreSpatialReference(pSpatialReference)) : null;
            return new TileCacheMetadata
            {
                Origin = new MapPoint(origin.X, origin.Y, sr),
                FullExtent = new Envelope(fullExtent, sr),
                Dpi = dpi
            };
        }

        /// <summary>
        /// Brightness is read and written on the native layer through the LayerGet and LayerSet
        /// calls inherited from CoreLayer.
        /// </summary>
        public float Brightness
        {
            get
            {
                // NaN is what the getter returns when there is no native layer, since the native
                // call is then skipped.
                float value = float.NaN;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetBrightness(m_NativeLayer, out value));
                return value;
            }
            set
            {
                // Without a native layer the value is dropped silently rather than stored for
                // later.
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetBrightness(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// Contrast follows the same pattern as Brightness: NaN when there is no layer, and sets
        /// are ignored then.
        /// </summary>
        public float Contrast
        {
            get
            {
                float value = float.NaN;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetContrast(m_NativeLayer, out value));
                return value;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetContrast(m_NativeLayer, value));
            }
        }

        /// <summary>
        /// Gamma follows the same pattern as Brightness and Contrast.
        /// </summary>
        public float Gamma
        {
            get
            {
                float value = float.NaN;
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerGetGamma(m_NativeLayer, out value));
                return value;
            }
            set
            {
                if (m_NativeLayer != IntPtr.Zero)
                    Interop.HandleException(LayerSetGamma(m_NativeLayer, value));
            }
        }
    }
}
