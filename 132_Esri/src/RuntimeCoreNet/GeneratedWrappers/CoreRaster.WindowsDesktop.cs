namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

internal partial class CoreRaster
{
    // DLL import for CoreRT_Raster_createWithPath
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Raster_createWithPath", ExactSpelling = true)]
    internal static extern unsafe nint CoreRT_Raster_createWithPath([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __path_native, nint* __outErrorHandle_native);

    /// <summary>
    /// Set a done loading callback
    /// </summary>
    /// 
    /// <param name="callback">Callback interface</param>
    public void SetDoneLoadingCallback(ICoreCallback_Loadable_DoneLoading? callback)
    {
        // Only a weak reference to the listener is kept. The caller must hold the callback object
        // alive, or notifications are silently skipped once it is collected.
        if (callback != null)
        {
            _weakDoneLoadingCallback = new WeakReference<ICoreCallback_Loadable_DoneLoading>(callback);
            // The weak self handle must exist before registration, because the native side is
            // given that handle as the callback target.
            InitWeakThisHandle();
        }
        else
        {
            // Clearing the field is enough to stop delivery, because the static handler checks it
            // on every notification.
            _weakDoneLoadingCallback = null;
        }

        // Registration with the native side happens for null too. This keeps both sides in step
        // after every call.
        SetDoneLoadingCallbackInternal(callback);
    }

    /// <summary>
    /// Set a load status changed callback
    /// </summary>
    /// 
    /// <param name="callback">Callback interface</param>
    public void SetLoadStatusChangedCallback(ICoreCallback_Loadable_LoadStatusChanged? callback)
    {
        if (callback != null)
        {
            _weakLoadStatusChangedCallback = new WeakReference<ICoreCallback_Loadable_LoadStatusChanged>(callback);
            InitWeakThisHandle();
        }
        else
        {
            _weakLoadStatusChangedCallback = null;
        }

        SetLoadStatusChangedCallbackInternal(callback);
    }

    /// <summary>
    /// Creates a raster from a path to a raster source.
    /// </summary>
    /// 
    /// <param name="path">The path to a raster source.</param>
    public unsafe CoreRaster(string path)
        : this(IntPtr.Zero)
    {
        var __path_native = Interop.PassStringToCore(path);

        // Traced with a zero handle because no native object exists yet.
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Raster_createWithPath", IntPtr.Zero);
        {
            nint __outErrorHandle_native = default;
            var __newHandle = CoreRT_Raster_createWithPath(__path_native, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __newHandle, __outErrorHandle_native);


            // Stored before the error check so that Dispose can release a handle returned
            // alongside an error.
            this.SetHandle(__newHandle);

            // Dispose object on native error to avoid leaking on invalid creation cases.
            if (__outErrorHandle_native != IntPtr.Zero) { Dispose(); }

            // Throws only after the failed instance has been disposed.
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
