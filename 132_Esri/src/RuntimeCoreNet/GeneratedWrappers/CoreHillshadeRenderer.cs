using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers;

/// <inheritdoc/>
internal class CoreHillshadeRenderer : CoreRasterRenderer
{
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_createWithParameters")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe nint CoreRT_HillshadeRenderer_createWithParameters(double altitude, double azimuth, double zFactor, CoreSlopeType slopeType, double pixelSizeFactor, double pixelSizePower, int nbits, nint* outErrorHandle);
#else
       private static extern unsafe nint CoreRT_HillshadeRenderer_createWithParameters(double altitude, double azimuth, double zFactor, CoreSlopeType slopeType, double pixelSizeFactor, double pixelSizePower, int nbits, nint* outErrorHandle);
#endif
    protected CoreHillshadeRenderer(nint handle)
       : base(handle)
    {
    }
    internal static new CoreHillshadeRenderer? PrivateCreateFromHandle(
       nint handle)
    {
       return CoreRasterRenderer.PrivateCreateFromHandle(handle) as CoreHillshadeRenderer;
    }

    internal static new CoreHillshadeRenderer? PrivateCreateFromHandleInternal_CoreHillshadeRenderer(
       nint handle)
    {
       return new CoreHillshadeRenderer(handle);
    }

    /// <summary>
    /// Creates a new CoreHillshadeRenderer with altitude, azimuth, Z factor and slope type defaults set.
    /// </summary>
    /// <param name="altitude">Sets illumination altitude angle (in degrees)</param>
    /// <param name="azimuth">Sets illumination azimuth angle (in degrees)</param>
    /// <param name="zFactor">Sets the multiplicative factor to apply to any Z value occurring in the elevation raster</param>
    /// <param name="slopeType">Enumeration value specifying the estimation type for the slope values.</param>
    /// <param name="pixelSizeFactor">Sets a multiplier for the cell size used to calculate slope</param>
    /// <param name="pixelSizePower">Sets a power for the cell size used to calculate slope</param>
    /// <param name="nbits">The value specifying the bit depth used for the shaded relief</param>
    /// <exception cref="RuntimeCoreNet.Error"/>
    public unsafe CoreHillshadeRenderer(double altitude, double azimuth, double zFactor, CoreSlopeType slopeType, double pixelSizeFactor, double pixelSizePower, int nbits)
       : this(System.IntPtr.Zero)
    {
       nint __result;
       nint __outErrorHandle_native;
       var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_createWithParameters", System.IntPtr.Zero);

       __result = CoreRT_HillshadeRenderer_createWithParameters(altitude, azimuth, zFactor, slopeType, pixelSizeFactor, pixelSizePower, nbits, &__outErrorHandle_native);

       InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);

       SetHandle(__result);
       if (__outErrorHandle_native != System.IntPtr.Zero)
          Dispose();

       Interop.CheckError(__outErrorHandle_native);
    }

    #region Properties
    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getAltitude")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe double CoreRT_HillshadeRenderer_getAltitude(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe double CoreRT_HillshadeRenderer_getAltitude(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets illumination altitude angle (in degrees)
    /// </summary>
    public unsafe double Altitude
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getAltitude", Handle);
          var __result = CoreRT_HillshadeRenderer_getAltitude(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getAzimuth")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe double CoreRT_HillshadeRenderer_getAzimuth(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe double CoreRT_HillshadeRenderer_getAzimuth(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets illumination azimuth angle (in degrees)
    /// </summary>
    public unsafe double Azimuth
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getAzimuth", Handle);
          var __result = CoreRT_HillshadeRenderer_getAzimuth(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getOutputBitDepth")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe int CoreRT_HillshadeRenderer_getOutputBitDepth(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe int CoreRT_HillshadeRenderer_getOutputBitDepth(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets the output bit depth of the shaded relief raster
    /// </summary>
    public unsafe int OutputBitDepth
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getOutputBitDepth", Handle);
          var __result = CoreRT_HillshadeRenderer_getOutputBitDepth(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getPixelSizeFactor")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe double CoreRT_HillshadeRenderer_getPixelSizeFactor(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe double CoreRT_HillshadeRenderer_getPixelSizeFactor(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets a multiplier for the cell size used to calculate slope
    /// </summary>
    public unsafe double PixelSizeFactor
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getPixelSizeFactor", Handle);
          var __result = CoreRT_HillshadeRenderer_getPixelSizeFactor(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getPixelSizePower")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe double CoreRT_HillshadeRenderer_getPixelSizePower(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe double CoreRT_HillshadeRenderer_getPixelSizePower(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets a power for the cell size used to calculate slope
    /// </summary>
    public unsafe double PixelSizePower
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getPixelSizePower", Handle);
          var __result = CoreRT_HillshadeRenderer_getPixelSizePower(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getSlopeType")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe CoreSlopeType CoreRT_HillshadeRenderer_getSlopeType(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe CoreSlopeType CoreRT_HillshadeRenderer_getSlopeType(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Enumeration value specifying the estimation type for the slope values.
    /// </summary>
    public unsafe CoreSlopeType SlopeType
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getSlopeType", Handle);
          var __result = CoreRT_HillshadeRenderer_getSlopeType(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }

    [DllImport(Interop.Dll, ExactSpelling = true, EntryPoint = "CoreRT_HillshadeRenderer_getZFactor")]
#if NETCOREAPP
       [LibraryImport(Interop.Dll)]
       private static extern unsafe double CoreRT_HillshadeRenderer_getZFactor(nint thisHandle, nint* outErrorHandle);
#else
       private static extern unsafe double CoreRT_HillshadeRenderer_getZFactor(nint thisHandle, nint* outErrorHandle);
#endif
    /// <summary>
    /// Gets the multiplicative factor to apply to any Z value occurring in the elevation raster
    /// </summary>
    public unsafe double ZFactor
    {
       get
       {
          nint __outErrorHandle_native;
          var callId = InteropTrace.Log.BeginNativeCall("CoreRT_HillshadeRenderer_getZFactor", Handle);
          var __result = CoreRT_HillshadeRenderer_getZFactor(this, &__outErrorHandle_native);
          InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);

       System.GC.KeepAlive(this);

       Interop.CheckError(__outErrorHandle_native);
          return __result;
       }
    }
    #endregion
}
