/*
 * Wraps a native route-cancel object. The constructor creates it and keeps its handle, Cancel
 * signals it, and Dispose or the finalizer releases it and zeroes the handle. The static Create
 * and Release methods work on raw handles that no instance owns.
 */
namespace RuntimeCoreNet
{
  using System;
  using System.Runtime.InteropServices;

  //---------------------------------------------------------------------------------------
  //
  //  CoreRouteCancel
  //
  //---------------------------------------------------------------------------------------
  internal class CoreRouteCancel : IDisposable
  {
    private const string Dll = "RuntimeCoreNETDesktop.dll";
    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteCancel_Create(out IntPtr ppNewObj);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteCancel_Cancel(IntPtr hRouteCancel);

    [DllImport(Dll, CallingConvention = CallingConvention.StdCall)]
    [return: MarshalAs(UnmanagedType.I1)]
    private static extern bool RouteCancel_Release(IntPtr pObj);

    private IntPtr _handle; 


    public CoreRouteCancel()
    {
      Interop.HandleException(RouteCancel_Create(out _handle));
    }

    /// <summary>
    /// Exposes the raw pointer so other wrappers can pass it to native calls. It is IntPtr.Zero
    /// after Dispose.
    /// </summary>
    internal IntPtr Handle
    {
      get
      {
        return _handle;
      }
    }

    ~CoreRouteCancel()
    {
      Dispose();
    }

    // You need to call this to clean up the object

    public void Dispose()
    {
      Interop.HandleException(RouteCancel_Release(_handle));
      _handle = IntPtr.Zero;
    }

    /// <summary>
    /// Creates a native object without wrapping it. The caller owns ppNewObj and must pass it to
    /// Release.
    /// </summary>
    public static void Create(out IntPtr ppNewObj)
    {
      Interop.HandleException(RouteCancel_Create(out ppNewObj));
    }

    public void Cancel()
    {
      Interop.HandleException(RouteCancel_Cancel(_handle));
    }

    public static void Release(IntPtr pObj)
    {
      Interop.HandleException(RouteCancel_Release(pObj));
    }
  }
}
