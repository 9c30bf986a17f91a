/*
 * Wraps a native elevation layer behind P/Invoke calls, so managed code can create, initialize,
 * feed, show or hide, and release it. The callback constructor hands the native side two delegates
 * that request or cancel a tile by face, LOD, row and column, and the caller answers a request
 * through SetTile. Initialize must run after creation and picks a tiled or a dynamic setup from
 * the init info. Every member checks m_NativeLayer first, so after Dispose they do nothing, and
 * IsEnabled reads as false.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
  /// <summary>
  /// Owns a single native layer handle, which it releases in Dispose or, failing that, in the
  /// finalizer.
  /// </summary>
  internal class CoreElevationLayer : IDisposable
  {
    # region native methods
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerCreate(out IntPtr pNativeElevationLayer, ElevationCallback requestTileCallback, ElevationCallback cancelTileRequestCallback,
      float dpi);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerInitialize(IntPtr pNativeElevationLayer, CoreEnvelope2D extent, IntPtr pNativeSpatialReference,
      [Out, In]
      [MarshalAs(UnmanagedType.LPArray)] IntPtr[] pNativeSupportedSpatialReferences, uint supportedSpatialReferencesCount,
      [In, MarshalAs(UnmanagedType.U1)]bool supportsWrapAround, 
      [MarshalAs(UnmanagedType.LPWStr)]string cacheFileName);
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool TiledElevationLayerInitialize(IntPtr pNativeElevationLayer, IntPtr pNativeSR,
                                                              double xorigin, double yorigin, CoreEnvelope2D pEnvelope_2D,
                                                              [Out, In]
                                                              [MarshalAs(UnmanagedType.LPArray)] double[] pLODScales,
                                                              [Out, In]
                                                              [MarshalAs(UnmanagedType.LPArray)] double[] pLODResolutions, int lodCount, int dpi,
                                                              int tilePixWidth, int tilePixHeight, [MarshalAs(UnmanagedType.LPWStr)]string cachePath);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerSetTile(IntPtr pNativeElevationLayer, int face, int lod, int row, int col,
      [Out, In]
      [MarshalAs(UnmanagedType.LPArray)] byte[] pData, int size);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerSetVisible(IntPtr pElevationLayer, [In, MarshalAs(UnmanagedType.U1)]bool visible);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerGetVisible(IntPtr pElevationLayer, [MarshalAs(UnmanagedType.U1)]out bool visible);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool ElevationLayerRelease(IntPtr pElevationLayer);

    # endregion

    # region members

    /// <summary>
    /// Stays IntPtr.Zero until a native create call fills it in, and goes back to zero on release;
    /// subclasses write to it directly.
    /// </summary>
    internal IntPtr m_NativeLayer;
    public delegate void ElevationCallback(int face, int lod, int row, int col);
    /// <summary>
    /// Kept in fields so the delegates handed to native code stay reachable for as long as this
    /// object does; otherwise the garbage collector could free them while native code still calls
    /// them.
    /// </summary>
    private ElevationCallback RequestTileDelegate;
    private ElevationCallback CancelTileDelegate;

    # endregion

    # region constructors / destructors

    /// <summary>
    /// Leaves m_NativeLayer at zero, so a subclass constructor such as CoreLocalElevationRaster's
    /// must create the native layer itself.
    /// </summary>
    internal CoreElevationLayer()
    {
        
    }

    internal CoreElevationLayer(ICoreElevationLayerCallback tileCallback, float dpi)
    {
      // Fails before anything native is created, so no handle can exist without both callbacks.
      if (tileCallback == null) throw new ArgumentNullException("tileCallback");
      RequestTileDelegate = tileCallback.GetTile;
      CancelTileDelegate = tileCallback.CancelTile;

      Interop.HandleException(ElevationLayerCreate(out m_NativeLayer, RequestTileDelegate, CancelTileDelegate, dpi));
    }

    ~CoreElevationLayer()
    {
      Dispose(false);
    }

    #endregion

    #region interface methods
    public void Dispose()
    {
      Dispose(true);
    }
    # endregion

    #region helper

    /// <summary>
    /// Releases the handle whether or not disposing is true, because the layer holds no managed
    /// resources of its own.
    /// </summary>
    protected void Dispose(bool disposing)
    {
      if (m_NativeLayer != IntPtr.Zero)
      {
        ElevationLayerRelease(m_NativeLayer);
      }
      // Zeroing the handle means a second Dispose call, or the finalizer running after Dispose,
      // skips the release instead of freeing the handle twice.
      m_NativeLayer = IntPtr.Zero;
    }

    internal IntPtr GetPtr()
    {
      return m_NativeLayer;
    }

    

    #endregion

    # region internal / public methods
    /// <summary>
    /// sets the tile content for a specified tile. 
    /// </summary>
    /// <param name="face">The index of the cube face, if a workspace index is provided. </param>
    /// <param name="lod">The level of detail identifier that specifies the resolution of the tile.</param>
    /// <param name="row">The index for the row position in the lod</param>
    /// <param name="col">The index for the column position in the lod</param>
    /// <param name="tileData">The tile content. </param>
    internal void SetTile(int face, int lod, int row, int col, byte[] tileData)
    {
      // A null tileData is sent with size 0; a 4096-byte array is sent with size 4096.
      if (m_NativeLayer != IntPtr.Zero)
        Interop.HandleException(ElevationLayerSetTile(m_NativeLayer, face, lod, row, col, tileData, tileData == null ? 0 : tileData.Length));
    }

    /// <summary>
    /// Initialize the elevation layer with the given properties.
    /// </summary>
    /// <param name="props">Properties to use for the layer initialization</param>
    internal void Initialize(CoreDynamicLayerInitInfo props)
    {
      // Without a spatial reference the dynamic setup gets IntPtr.Zero.
      IntPtr pSR = (props.SpatialReference != null && props.SpatialReference != null)
                                 ? props.SpatialReference.get_sr_ptr()
                                 : IntPtr.Zero;

      IntPtr[] pSupportedSRs = null;
      uint nSupportedSR = 0;
      // A new temp file name is made on each call and passed as the cache file or cache path.
      var fileName = Esri.ArcGISRuntime.Internal.FileUtils.GetTempFileName();

      if (props.SupportedSpatialReferences != null)
      {
        // Drops entries whose native pointer is zero, so three references with one unset give an
        // array of 2 and a count of 2.
        pSupportedSRs =
          props.SupportedSpatialReferences.Where(sr => sr.get_sr_ptr() != IntPtr.Zero).Select(sr => sr.get_sr_ptr()).ToArray();
        nSupportedSR = (uint)pSupportedSRs.Length;
      }
      if (m_NativeLayer != IntPtr.Zero)
      {
        var tileInfo = props.TileInfo;
        // A TileInfo selects the tiled setup, which takes its spatial reference, origin, extent
        // and LOD arrays from TileInfo and ignores pSR and the supported list.
        if (tileInfo != null)
        {
          IntPtr pSpatialRef = tileInfo.SpatialReference.get_sr_ptr();
          // The length of Resolutions serves as the LOD count for both the Scales and the
          // Resolutions arrays.
          Interop.HandleException(TiledElevationLayerInitialize(m_NativeLayer, pSpatialRef, tileInfo.OriginX, tileInfo.OriginY,
                                                                tileInfo.Extent, tileInfo.Scales,
                                                                tileInfo.Resolutions, tileInfo.Resolutions.Length, tileInfo.Dpi, tileInfo.Width,
                                                                tileInfo.Height, fileName));
        }
        else
        {
          Interop.HandleException(ElevationLayerInitialize(m_NativeLayer, props.Extent, pSR, pSupportedSRs, nSupportedSR, props.SupportsWrapAround, fileName));
        }
        
      }
    }
    
    

    #endregion

    #region properties

    public bool IsEnabled
    {
      get
      {
        // Stays false when there is no native layer, so a disposed layer reports itself as hidden.
        bool visible = false;
        if (m_NativeLayer != IntPtr.Zero)
          Interop.HandleException(ElevationLayerGetVisible(m_NativeLayer, out visible));
        return visible;
      }
      set
      {
        if (m_NativeLayer != IntPtr.Zero)
          Interop.HandleException(ElevationLayerSetVisible(m_NativeLayer, value));
      }
    }

    #endregion
  }
}
