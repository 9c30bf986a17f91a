namespace RuntimeCoreNet
{
  using System;
  using System.Runtime.InteropServices;
  using System.Security;
  using System.Windows;

  using RuntimeCoreNet.GeneratedWrappers;

  /// <summary>
  /// Provides a set of methods for DirectX interop.
  /// </summary>
  /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/CoreDxDevice/*'/>
  internal class CoreDxDevice : CoreDevice
  {
    /// <summary>
    /// Process-wide handler shared by every device; a later call to SetDxErrorHandler replaces the
    /// earlier one for all instances.
    /// </summary>
    private static Action<string> _dxErrorHandler;
    /// <summary>
    /// The delegates handed to native code are kept in fields so the garbage collector cannot
    /// collect them while native code still holds the function pointer.
    /// </summary>
    private PrivateCoreGeoView_LockSurfaceRequested _delegateToReceiveNativeCallForLockSurfaceRequestedCallback;
    private PrivateCoreGeoView_UnlockSurfaceRequested _delegateToReceiveNativeCallForUnlockSurfaceRequestedCallback;
    /// <summary>
    /// The callback target is held weakly so the native registration does not keep the view alive;
    /// once it is collected, native calls are silently dropped.
    /// </summary>
    private WeakReference<ICoreCallback_GeoView_LockSurface> _weakRefToInterfaceFromSetLockSurfaceRequestCallback;
    private PrivateCoreGeoView_PauseCompleted _delegateToReceiveNativeCallForPauseCompletedCallback;
    private WeakReference<ICoreCallback_GeoView_PauseCompleted> _weakRefToInterfaceFromPauseCompletedCallback;

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxDevice_create(
        out IntPtr device,
        out IntPtr dx_state,
        IntPtr geoViewHandle,
        bool createWithDepthBuffer,
        bool forceSoftwareRendering,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxDevice_destroy(
        IntPtr dx_state,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_pause(IntPtr dx_state, CoreGraphicsHardwareResources resources, out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_setPauseCompletedCallback(
        IntPtr dx_state,
        PrivateCoreGeoView_PauseCompleted pauseCompleted,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_checkDeviceState(IntPtr dx_state, [MarshalAs(UnmanagedType.I1)] out bool isDeviceOk, out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_getDxRenderingMode(
        IntPtr dx_state,
        out int dxRenderingMode,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_setSoftwarePixelBuffer(IntPtr dx_state, IntPtr pixel_buffer, out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_getD3DSurface(IntPtr dx_state, out IntPtr outSurfaceInfo, out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_setLockRequestedCallback(
        IntPtr dx_state,
        PrivateCoreGeoView_LockSurfaceRequested lockRequested,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxState_setUnlockRequestedCallback(
        IntPtr dx_state,
        PrivateCoreGeoView_UnlockSurfaceRequested unlockRequested,
        out IntPtr outErrorInfo);

    [DllImport("RuntimeCoreNet.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    private static extern void CoreRT_DxErrorInfo_getInfoAndDestroy(IntPtr dx_error_info, out CoreInteropString info);

    /// <summary>
    /// Sets the action to call when a DirectX error is detected.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/SetDxErrorHandler/*'/>
    internal static void SetDxErrorHandler(Action<string> dxErrorHandler)
    {
      _dxErrorHandler = dxErrorHandler;
    }

    /// <summary>
    /// The native handle to the DxState native object.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/DxStateHandle/*'/>
    internal IntPtr DxStateHandle { get; private set; }

    /// <summary>
    /// Checks a DirectX error info handle and passes any error to the DirectX error handler.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/DxCheckError/*'/>
    internal static void DxCheckError(IntPtr errorInfoHandle, bool throwOnFailure = true)
    {
      // Zero means the native call reported no error, so there is nothing to read or release.
      if (errorInfoHandle == IntPtr.Zero)
      {
        return;
      }

      CoreInteropString rawErrorString;
      // The native side frees the error info here, so the handle must not be passed to this method
      // a second time.
      CoreRT_DxErrorInfo_getInfoAndDestroy(errorInfoHandle, out rawErrorString);
      errorInfoHandle = IntPtr.Zero;

      string errorString = Interop.ConvertString(rawErrorString);
      // With no handler set the error is thrown when throwOnFailure is true, and otherwise the
      // error text is discarded.
      if (_dxErrorHandler != null)
      {
        _dxErrorHandler.Invoke(errorString);
      }
      else if (throwOnFailure)
      {
        throw new InvalidOperationException(errorString);
      }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CoreDxDevice"/> class.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/CoreDxDeviceConstructor/*'/>
    public CoreDxDevice(CoreGeoView coreGeoView, bool forceSoftwareRendering = false) : base(IntPtr.Zero)
    {
      // Use a Depth/Stencil buffer for all views except MapViews
      var createWithDepthBuffer = !(coreGeoView is CoreMapView);

      IntPtr outHandle, outDxState, outErrorInfo;
      // The device handle and the DxState handle are separate native objects; both are stored and
      // each is released in PrivateDestroyHandle.
      CoreRT_DxDevice_create(out outHandle, out outDxState, coreGeoView.Handle, createWithDepthBuffer, forceSoftwareRendering, out outErrorInfo);
      // Errors are reported before the handles are stored, so a failed create still records
      // whatever handles native code returned.
      CoreDxDevice.DxCheckError(outErrorInfo);
      SetHandle(outHandle);
      DxStateHandle = outDxState;
    }

    /// <summary>
    /// The method implementation for disposing the native object.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDevice"]/PrivateDestroyHandle/*'/>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
      // The base device handle is released first; if DxStateHandle is non-zero, the
      // errorInfoHandle from the base call is overwritten by the destroy call's result.
      base.PrivateDestroyHandle(errorInfoHandle);
      if (DxStateHandle != IntPtr.Zero)
      {
        CoreRT_DxDevice_destroy(DxStateHandle, out *errorInfoHandle);
      }

      // Cleared unconditionally so a repeated destroy never passes a stale DxState handle to
      // native code.
      DxStateHandle = IntPtr.Zero;
    }

    /// <summary>
    /// Release all native and managed callback back pointers in the C# wrapper
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDevice"]/DisposeCallbacks/*'/>
    protected override void DisposeCallbacks()
    {
      base.DisposeCallbacks();
      // Passing null only unregisters, so disposal leaves no native code pointing at delegates of
      // this instance.
      SetPauseCompletedCallback(null);
      SetLockSurfaceCallbacks(null);
    }

    /// <summary>
    /// Pauses DirectX drawing.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/Pause/*'/>
    public void Pause(CoreGraphicsHardwareResources resources)
    {
      IntPtr errorInfoHandle;
      CoreRT_DxState_pause(DxStateHandle, resources, out errorInfoHandle);
      CoreDxDevice.DxCheckError(errorInfoHandle);
    }

    /// <summary>
    /// Sets the completed callback handler for <see cref="ICoreCallback_GeoView_PauseCompleted"/> events.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/SetPauseCompletedCallback/*'/>
    public void SetPauseCompletedCallback(ICoreCallback_GeoView_PauseCompleted pauseCompleted)
    {
      // After disposal the DxState handle may already be released, so no native call is made.
      if (IsDisposed)
      {
        return;
      }

      IntPtr errorHandle;

      // Unset the native callbacks if they were previously set
      if (_weakRefToInterfaceFromPauseCompletedCallback != null)
      {
        // Native registration is cleared before the delegate field is dropped, so native code
        // never calls a delegate that may already be collected.
        CoreRT_DxState_setPauseCompletedCallback(DxStateHandle, null, out errorHandle);
        // Unregister failures are only reported, so a null argument (as from DisposeCallbacks)
        // always goes on to clear the fields.
        CoreDxDevice.DxCheckError(errorHandle, throwOnFailure: false);

        // Clear out the existing weak ref and delegate so our callback delegate cannot get wedged in memory
        _weakRefToInterfaceFromPauseCompletedCallback = null;
        _delegateToReceiveNativeCallForPauseCompletedCallback = null;
      }

      // Set the weak referece as a new value we will set the native callback to
      if (pauseCompleted == null)
      {
        return;
      }

      _weakRefToInterfaceFromPauseCompletedCallback = new WeakReference<ICoreCallback_GeoView_PauseCompleted>(pauseCompleted);

      // Setting the new native callback handler
      _delegateToReceiveNativeCallForPauseCompletedCallback = OnPrivateCoreGeoView_PauseCompleted;
      // Assigned to the field before being passed, so the delegate stays reachable for as long as
      // native code may call it.
      CoreRT_DxState_setPauseCompletedCallback(DxStateHandle, _delegateToReceiveNativeCallForPauseCompletedCallback, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);
    }

    private void OnPrivateCoreGeoView_PauseCompleted()
    {
      ICoreCallback_GeoView_PauseCompleted pauseCompleted;
      // The weak target may have been collected or unregistered between the native event and this
      // call; in that case the event is ignored.
      if (_weakRefToInterfaceFromPauseCompletedCallback == null || !_weakRefToInterfaceFromPauseCompletedCallback.TryGetTarget(out pauseCompleted))
      {
        return;
      }

      pauseCompleted.PauseCompleted();
    }

    /// <summary>
    /// Calls into the native layer to check to see if the current device is ok. (if it has been creoted). - May Throw
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/CheckDeviceState/*'/>
    public bool CheckDeviceState()
    {
      bool result;
      IntPtr errorHandle;

      CoreRT_DxState_checkDeviceState(DxStateHandle, out result, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);

      return result;
    }

    /// <summary>
    /// Returns the underlying DXRenderingMode (0 == Software) (1 = Hardware) (-1 = unknown/error)
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/GetDxRenderingMode/*'/>
    internal static int GetDxRenderingMode(CoreDxDevice device)
    {
      // Starts at zero, but the out parameter always overwrites it with the native value.
      int result = 0;
      IntPtr errorHandle;
      // A null device passes a zero handle, leaving it to native code to report the mode or an
      // error.
      CoreRT_DxState_getDxRenderingMode(device != null ? device.DxStateHandle : IntPtr.Zero, out result, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);

      return result;
    }

    /// <summary>
    /// Lock mutexes and set bitmap/memory pointers to device
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/SetSoftwarePixelBuffer/*'/>
    public void SetSoftwarePixelBuffer(IntPtr pixelBuffer)
    {
      IntPtr errorHandle;
      CoreRT_DxState_setSoftwarePixelBuffer(DxStateHandle, pixelBuffer, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);
    }

    /// <summary>
    /// Returns the current underlying D3D surface handle
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/GetD3DSurfaceHandle/*'/>
    public IntPtr GetD3DSurfaceHandle()
    {
      IntPtr result, errorHandle;

      CoreRT_DxState_getD3DSurface(DxStateHandle, out result, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);

      return result;
    }

    /// <summary>
    /// Sets the lock surface callback.
    /// </summary>
    /// <include file='core_docs.xml' path='docs/members[@name="CoreDxDevice"]/SetLockSurfaceCallbacks/*'/>
    public void SetLockSurfaceCallbacks(ICoreCallback_GeoView_LockSurface lockSurfaceRequested)
    {
      if (IsDisposed)
      {
        return;
      }

      IntPtr errorHandle;

      // Unset the native callbacks if they were previously set
      if (_weakRefToInterfaceFromSetLockSurfaceRequestCallback != null)
      {
        // Lock and unlock are registered as a pair, so both are cleared together under the single
        // lock weak reference.
        CoreRT_DxState_setLockRequestedCallback(DxStateHandle, null, out errorHandle);
        CoreDxDevice.DxCheckError(errorHandle, throwOnFailure: false);
        CoreRT_DxState_setUnlockRequestedCallback(DxStateHandle, null, out errorHandle);
        CoreDxDevice.DxCheckError(errorHandle, throwOnFailure: false);

        // Clear out the existing weak ref and delegate so our callback delegate cannot get wedged in memory
        _weakRefToInterfaceFromSetLockSurfaceRequestCallback = null;
        _delegateToReceiveNativeCallForLockSurfaceRequestedCallback = null;
        _delegateToReceiveNativeCallForUnlockSurfaceRequestedCallback = null;
      }

      // Set the weak referece as a new value we will set the native callback to
      if (lockSurfaceRequested == null)
      {
        return;
      }

      _weakRefToInterfaceFromSetLockSurfaceRequestCallback = new WeakReference<ICoreCallback_GeoView_LockSurface>(lockSurfaceRequested);

      // Setting the new native callback handler
      _delegateToReceiveNativeCallForLockSurfaceRequestedCallback = OnPrivateCoreGeoView_LockSurfaceRequested;
      // Lock is registered before unlock; if the lock registration reports an error, the unlock
      // delegate is still assigned and registered afterward.
      CoreRT_DxState_setLockRequestedCallback(DxStateHandle, _delegateToReceiveNativeCallForLockSurfaceRequestedCallback, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);
      _delegateToReceiveNativeCallForUnlockSurfaceRequestedCallback = OnPrivateCoreGeoView_UnlockSurfaceRequested;
      CoreRT_DxState_setUnlockRequestedCallback(DxStateHandle, _delegateToReceiveNativeCallForUnlockSurfaceRequestedCallback, out errorHandle);
      CoreDxDevice.DxCheckError(errorHandle);
    }

    /// <summary>
    /// The native layer passes wasResized so the target can reallocate its surface before locking.
    /// </summary>
    private void OnPrivateCoreGeoView_LockSurfaceRequested(bool wasResized)
    {
      ICoreCallback_GeoView_LockSurface lockSurfaceRequested;
      if (_weakRefToInterfaceFromSetLockSurfaceRequestCallback == null || !_weakRefToInterfaceFromSetLockSurfaceRequestCallback.TryGetTarget(out lockSurfaceRequested))
      {
        return;
      }

      lockSurfaceRequested.LockSurfaceRequested(wasResized);
    }

    private void OnPrivateCoreGeoView_UnlockSurfaceRequested(bool wasResized)
    {
      ICoreCallback_GeoView_LockSurface lockSurfaceRequested;
      if (_weakRefToInterfaceFromSetLockSurfaceRequestCallback == null || !_weakRefToInterfaceFromSetLockSurfaceRequestCallback.TryGetTarget(out lockSurfaceRequested))
      {
        return;
      }

      lockSurfaceRequested.UnlockSurfaceRequested(wasResized);
    }
  }
}
