/*
 * Wraps a native cost attribute handle so managed code can read its ParameterValues and Unit. Each
 * read makes one P/Invoke call into the native library, traces it, and passes the error slot that
 * call filled to Interop.CheckError. The constructor is private, so instances come only from the
 * two static factories over an existing handle. PrivateDestroyHandle overrides the base-class hook
 * that frees the native object.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed class CoreCostAttribute: CoreWrapperBase
{
    private CoreCostAttribute(IntPtr handle) : base(handle)
    {
    }

    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_CostAttribute_destroy")]
    private static extern unsafe void CoreRT_CostAttribute_destroy(IntPtr thisHandle, IntPtr* errorHandle);


    /// <summary>
    /// Logs the call with the current handle, frees the native object, then logs that handle as
    /// destroyed; the error slot is supplied by the caller rather than created here.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CostAttribute_destroy", this.Handle);
        CoreRT_CostAttribute_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, this.Handle);
    }

    /// <summary>
    /// Left empty because this wrapper registers no native callbacks that would need releasing.
    /// </summary>
    protected override void DisposeCallbacks()
    {
        
    }
    /// <summary>
    /// Maps a zero handle to null, so an absent native object becomes a null wrapper; any other
    /// handle is wrapped as it is.
    /// </summary>
    internal static CoreCostAttribute? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreCostAttribute? result = null;
        if (handle != IntPtr.Zero)
            result = new CoreCostAttribute(handle);

        return result;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this wraps the handle without checking it, so a zero handle
    /// still yields a wrapper around zero.
    /// </summary>
    internal static CoreCostAttribute PrivateCreateFromHandleInternal_CoreCostAttribute(IntPtr handle)
    {
        return new CoreCostAttribute(handle);
    }

    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_CostAttribute_getParameterValues",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe IntPtr CoreRT_CostAttribute_getParameterValues(IntPtr thisHandle, IntPtr* errorHandle);

    public unsafe CoreDictionary ParameterValues
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CostAttribute_getParameterValues", this.Handle);
            IntPtr errorHandle;
            // The native call fills errorHandle, but it is checked only after the result has been
            // wrapped and the tracer has logged it.
            var result__C = CoreRT_CostAttribute_getParameterValues(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, result__C, errorHandle);
            var result__Converted = CoreDictionary.PrivateCreateFromHandle(result__C);
            // Keeps this wrapper reachable until the native call has finished with its handle, so
            // a finalizer cannot free the handle mid-call.
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result__Converted!;
        }
    }

    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_CostAttribute_getUnit",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe CoreAttributeUnit CoreRT_CostAttribute_getUnit(IntPtr thisHandle, IntPtr* errorHandle);

    public unsafe CoreAttributeUnit Unit
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_CostAttribute_getUnit", this.Handle);
            IntPtr errorHandle;
            var result__C = CoreRT_CostAttribute_getUnit(this, &errorHandle);
            // Unit is a plain enum value rather than a handle, so default is logged in place of a
            // result.
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return result__C;
        }
    }
}
