/*
 * Wraps a native route task built from a database path and a network name. SetResourcesContent
 * passes directions resource text to the native object. GetDefaultSettings and
 * GetNetworkDescription return native byte buffers copied into managed arrays. Solve sends a
 * settings byte array and a cancel pointer and returns a result buffer along with an error flag.
 * Every call passes the export's success flag to Interop.HandleException, and Dispose or the
 * finalizer releases the handle and zeroes it.
 */
namespace RuntimeCoreNet
{
  using System;
  using System.Runtime.InteropServices;

  //---------------------------------------------------------------------------------------
  //
  //  CoreRouteTask
  //
  //---------------------------------------------------------------------------------------
  internal class CoreRouteTask : IDisposable
  {
    private const string Dll = "RuntimeCoreNETDesktop.dll";
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_Create(
        [MarshalAs(UnmanagedType.LPWStr), In] string databasePath,
        [MarshalAs(UnmanagedType.LPWStr), In] string networkName,
        out IntPtr ppNewObj);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_SetResourcesContent(
        IntPtr hRouteTask,
        [MarshalAs(UnmanagedType.LPWStr), In] string directionsResourceContent);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_GetDefaultSettings(
        IntPtr hRouteTask,
        out NativeByteBuffer retVal);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_GetNetworkDescription(
        IntPtr hRouteTask,
        out NativeByteBuffer retVal);

    /// <summary>
    /// The settings array is marshalled In and Out, so native writes to it are copied back into the
    /// caller's array. The routeCancel value is passed through as a raw pointer.
    /// </summary>
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_Solve(
        IntPtr hRouteTask,
        [MarshalAs(UnmanagedType.LPArray), In, Out] byte[] settings,
        int lenSettings,
        IntPtr routeCancel,
        [MarshalAs(UnmanagedType.U1)] out bool errorResult,
        out NativeByteBuffer retVal);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteTask_Release(IntPtr pObj);

    private IntPtr _handle; 


    public CoreRouteTask(string databasePath, string networkName)
    {
      // Both strings are sent as UTF-16 (LPWStr), and the new handle is written straight into
      // _handle.
      Interop.HandleException(RouteTask_Create(databasePath, networkName, out _handle));
    }

    internal IntPtr Handle
    {
      get
      {
        return _handle;
      }
    }

    ~CoreRouteTask()
    {
      Dispose();
    }

    // You need to call this to clean up the object

    public void Dispose()
    {
      Interop.HandleException(RouteTask_Release(_handle));
      _handle = IntPtr.Zero;
    }

    /// <summary>
    /// Creates an unwrapped native object. The caller owns ppNewObj and must release it with
    /// Release.
    /// </summary>
    public static void Create(string databasePath, string networkName, out IntPtr ppNewObj)
    {
      Interop.HandleException(RouteTask_Create(databasePath, networkName, out ppNewObj));
    }

    public void SetResourcesContent(string directionsResourceContent)
    {
      Interop.HandleException(RouteTask_SetResourcesContent(_handle, directionsResourceContent));
    }

    public void GetDefaultSettings(out byte[] retVal
)
    {
      NativeByteBuffer retValCached = new NativeByteBuffer();
      Interop.HandleException(RouteTask_GetDefaultSettings(_handle, out retValCached));
      retVal = retValCached.GetBytes();
    }

    public void GetNetworkDescription(out byte[] retVal
)
    {
      NativeByteBuffer retValCached = new NativeByteBuffer();
      Interop.HandleException(RouteTask_GetNetworkDescription(_handle, out retValCached));
      retVal = retValCached.GetBytes();
    }

    /// <summary>
    /// lenSettings is sent as given rather than taken from settings.Length, so it must not exceed
    /// the length of the array. errorResult is a separate out flag from the native solve, distinct
    /// from the success flag passed to Interop.HandleException. retVal is filled from the returned
    /// native buffer through GetBytes.
    /// </summary>
    public void Solve(byte[] settings, int lenSettings, IntPtr routeCancel, out bool errorResult, out byte[] retVal
)
    {
      NativeByteBuffer retValCached = new NativeByteBuffer();
      Interop.HandleException(RouteTask_Solve(_handle, settings, lenSettings, routeCancel, out errorResult, out retValCached));
      retVal = retValCached.GetBytes();
    }

    public static void Release(IntPtr pObj)
    {
      Interop.HandleException(RouteTask_Release(pObj));
    }
  }
}
