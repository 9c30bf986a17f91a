/*
 * Exposes a native KML view point to managed code as read-only properties: altitude mode, heading,
 * location, range, roll, tilt and view point type. Each getter passes this wrapper as the native
 * handle along with an out error handle. It then keeps the wrapper alive until the native call has
 * returned, checks the error handle, and returns the value. Wrappers are built only through
 * PrivateCreateFromHandle. PrivateDestroyHandle overrides the base hook to free the native object.
 */
using System;

namespace RuntimeCoreNet.GeneratedWrappers {
  /// <summary>
  /// Holds no state of its own beyond the handle kept by CoreWrapperBase, so every property read
  /// goes back to the native object rather than to a cached value.
  /// </summary>
  internal class CoreKMLViewPoint : CoreWrapperBase {
    /// <summary>
    /// Every entry point takes the view point handle first and reports failure through
    /// outErrorHandle instead of a return code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_destroy")]
    private static extern void
        CoreRT_KMLViewPoint_destroy(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getAltitudeMode")]
    private static extern RuntimeCoreNet.GeneratedWrappers.CoreKMLAltitudeMode
        CoreRT_KMLViewPoint_getAltitudeMode(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getHeading")]
    private static extern double
        CoreRT_KMLViewPoint_getHeading(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    /// <summary>
    /// Returns a raw handle rather than a value; the Location property turns it into a CorePoint
    /// wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getLocation")]
    private static extern System.IntPtr
        CoreRT_KMLViewPoint_getLocation(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getRange")]
    private static extern double
        CoreRT_KMLViewPoint_getRange(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getRoll")]
    private static extern double
        CoreRT_KMLViewPoint_getRoll(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getTilt")]
    private static extern double
        CoreRT_KMLViewPoint_getTilt(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    [System.Runtime.InteropServices.DllImport("libRuntimeCoreNet", EntryPoint = "CoreRT_KMLViewPoint_getType")]
    private static extern RuntimeCoreNet.GeneratedWrappers.CoreKMLViewPointType
        CoreRT_KMLViewPoint_getType(
          System.IntPtr view,
          out System.IntPtr outErrorHandle);

    // protected constructor to provide uniform initialization
    protected CoreKMLViewPoint(System.IntPtr handle)
            : base(handle) {
    }
  
    /// <summary>
    /// Frees the native view point; any error from the destroy call is handed back to the base
    /// class through errorInfoHandle.
    /// </summary>
    protected override void PrivateDestroyHandle(out System.IntPtr errorInfoHandle) {
      CoreRT_KMLViewPoint_destroy(this, out errorInfoHandle);
    }

    /// <summary>
    /// Left empty: this type registers no native callbacks, so there are none to detach.
    /// </summary>
    protected override void DisposeCallbacks() {

    }
  
    /// <summary>
    /// A zero handle gives null rather than a wrapper around nothing, so callers must check the
    /// result before use.
    /// </summary>
    internal static CoreKMLViewPoint PrivateCreateFromHandle(System.IntPtr handle) {
      CoreKMLViewPoint tmp = null;
      if (handle != System.IntPtr.Zero) {
          tmp = new CoreKMLViewPoint(handle);
      }
      return tmp;
    }
  
    public RuntimeCoreNet.GeneratedWrappers.CoreKMLAltitudeMode AltitudeMode {
      get {
        System.IntPtr outErrorHandle;
        RuntimeCoreNet.GeneratedWrappers.CoreKMLAltitudeMode returnValue = CoreRT_KMLViewPoint_getAltitudeMode(this, out outErrorHandle);
        // Keeps the wrapper reachable until the native getter has returned, so the garbage
        // collector cannot reclaim it while its handle is still in use.
        System.GC.KeepAlive(this);
        // The error handle is checked only after the keep-alive, and the value is returned only
        // once this check has run.
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public double Heading {
      get {
        System.IntPtr outErrorHandle;
        double returnValue = CoreRT_KMLViewPoint_getHeading(this, out outErrorHandle);
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public RuntimeCoreNet.GeneratedWrappers.CorePoint Location {
      get {
        System.IntPtr outErrorHandle;
        // The returned location handle is wrapped before the error check runs, so the wrapper
        // already exists if the check then reports a failure.
        RuntimeCoreNet.GeneratedWrappers.CorePoint returnValue = RuntimeCoreNet.GeneratedWrappers.CorePoint.PrivateCreateFromHandle(CoreRT_KMLViewPoint_getLocation(this, out outErrorHandle));
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public double Range {
      get {
        System.IntPtr outErrorHandle;
        double returnValue = CoreRT_KMLViewPoint_getRange(this, out outErrorHandle);
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public double Roll {
      get {
        System.IntPtr outErrorHandle;
        double returnValue = CoreRT_KMLViewPoint_getRoll(this, out outErrorHandle);
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public double Tilt {
      get {
        System.IntPtr outErrorHandle;
        double returnValue = CoreRT_KMLViewPoint_getTilt(this, out outErrorHandle);
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  
    public RuntimeCoreNet.GeneratedWrappers.CoreKMLViewPointType Type {
      get {
        System.IntPtr outErrorHandle;
        // Returns LookAt or Camera, or Unknown (-1) for a value outside those two.
        RuntimeCoreNet.GeneratedWrappers.CoreKMLViewPointType returnValue = CoreRT_KMLViewPoint_getType(this, out outErrorHandle);
        System.GC.KeepAlive(this);
        RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(outErrorHandle, true);
        return returnValue;
      }
    }
  };
}
