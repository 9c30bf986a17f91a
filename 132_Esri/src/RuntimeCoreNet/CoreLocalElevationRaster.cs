/*
 * Provides an elevation layer built from local raster files rather than from tiles requested
 * through callbacks. Its constructor creates the native layer without callbacks. Initialize then
 * packs the file paths into one byte buffer and passes it with the temp directory. Once the layer
 * is set up, the spatial reference, the extent and the elevation at a point are read straight from
 * native code.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet
{
    internal class CoreLocalElevationRaster : CoreElevationLayer
    {
    #region native methods
    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool LocalElevationLayerCreate(out IntPtr pNativeElevationLayer);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool LocalElevationLayerInitialize(IntPtr pNativeElevationLayer, [MarshalAs(UnmanagedType.LPWStr)]string temp_path,[Out, In]
    [MarshalAs(UnmanagedType.LPArray)] byte[] files, int filesByteCount);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool LocalElevationLayerGetSpatialReference(IntPtr pNativeElevationLayer, out IntPtr pNativeSpatialReference);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool LocalElevationLayerGetExtent(IntPtr pNativeElevationLayer, out CoreEnvelope2D extent, [MarshalAs(UnmanagedType.I1)] bool fromReplica);

    [DllImport("RuntimeCoreNETDesktop.dll")]
    [return: MarshalAs(UnmanagedType.I1)]
    internal static extern bool LocalElevationLayerPickElevation(IntPtr pNativeElevationLayer, double x, double y, out double z);
    # endregion

    #region constructors / destructors

    internal CoreLocalElevationRaster() 
    {
      // Fills the base class's handle; the base's parameterless constructor runs first and leaves
      // it at zero.
      Interop.HandleException(LocalElevationLayerCreate(out m_NativeLayer));
    }
    #endregion

    #region helper methods
    internal void Initialize(string[] files)
    {
      if (m_NativeLayer != IntPtr.Zero)
      {
        long bytecount;
        // The total byte count comes back as a long and is narrowed to int for the native call.
        var bytes = NativeBufferUtils.ArrayToBytes(files, out bytecount);
        string tempPath = Esri.ArcGISRuntime.Internal.FileUtils.GetTempPath();
        Interop.HandleException(LocalElevationLayerInitialize(m_NativeLayer, tempPath, bytes, (int)bytecount));

      }
    }

    #endregion

    #region properties

    internal CoreSpatialReference SpatialReference
    {
      get
      {
        IntPtr handle = IntPtr.Zero;
        Interop.HandleException(LocalElevationLayerGetSpatialReference(m_NativeLayer, out handle));
        // A zero handle means the layer has no spatial reference, so the getter returns null;
        // otherwise each read wraps the handle in a new CoreSpatialReference.
        if (handle != IntPtr.Zero)
          return new CoreSpatialReference(handle);
        return null;

      }
    }

    internal CoreEnvelope2D Extent
    {
      get
      {
        CoreEnvelope2D extent;
        // Always passes false for fromReplica.
        Interop.HandleException(LocalElevationLayerGetExtent(m_NativeLayer, out extent, false));
        return extent;
      }
    }

    internal double GetElevation(double x, double y )
    {
      double z = double.NaN;
      Interop.HandleException(LocalElevationLayerPickElevation(m_NativeLayer, x, y, out z));
      return z;
    }		
	# endregion
    	
    }
}
