/*
 * Wraps a native dash geometric effect whose dash pattern is held as a CoreVector template. The
 * effect can be created without arguments or from a template. The DashTemplate property reads the
 * native template into a new wrapper, or writes a wrapper's handle into the native effect.
 * Construction starts from a zero handle, calls the native create, attaches the handle, disposes
 * on error, and then checks the error slot. Reads and writes trace each native call and keep the
 * wrappers involved alive until that call returns.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed class CoreDashGeometricEffect: CoreGeometricEffect
{
    private CoreDashGeometricEffect(IntPtr handle) : base(handle)
    {
    }
    /// <summary>
    /// Returns null for a zero handle; otherwise it wraps the handle in a new instance.
    /// </summary>
    internal static CoreDashGeometricEffect? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreDashGeometricEffect? result = null;
        if (handle != IntPtr.Zero)
            result = new CoreDashGeometricEffect(handle);

        return result;
    }

    /// <summary>
    /// Wraps the handle without a zero check.
    /// </summary>
    internal static CoreDashGeometricEffect PrivateCreateFromHandleInternal_CoreDashGeometricEffect(IntPtr handle)
    {
        return new CoreDashGeometricEffect(handle);
    }


    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_DashGeometricEffect_create")]
    private static extern unsafe IntPtr CoreRT_DashGeometricEffect_create(IntPtr* outErrorHandle);

    /// <summary>
    /// Calls the native create that takes no template argument, then follows the same attach,
    /// dispose-on-error and check order as the template overload.
    /// </summary>
    public unsafe CoreDashGeometricEffect() : this(IntPtr.Zero)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DashGeometricEffect_create");
        IntPtr outErrorHandle;
        var handle = CoreRT_DashGeometricEffect_create(&outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
        // The handle is attached first so that Dispose can free it if the error slot was filled.
        this.SetHandle(handle);
        if (outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(outErrorHandle);
    }
    [DllImport(Interop.Dll, CallingConvention = CallingConvention.Cdecl, EntryPoint = "CoreRT_DashGeometricEffect_createWithDashTemplate")]
    private static extern unsafe IntPtr CoreRT_DashGeometricEffect_createWithDashTemplate(IntPtr dashTemplate, IntPtr* outErrorHandle);

    public unsafe CoreDashGeometricEffect(CoreVector dashTemplate) : this(IntPtr.Zero)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DashGeometricEffect_createWithDashTemplate");
        IntPtr outErrorHandle;
        var handle = CoreRT_DashGeometricEffect_createWithDashTemplate(dashTemplate, &outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, handle, outErrorHandle);
        // Keeps dashTemplate reachable until the native create has returned, because only its
        // handle is passed across.
        GC.KeepAlive(dashTemplate);
        this.SetHandle(handle);
        if (outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(outErrorHandle);
    }

    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DashGeometricEffect_getDashTemplate",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe IntPtr CoreRT_DashGeometricEffect_getDashTemplate(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport(
        Interop.Dll,
        EntryPoint="CoreRT_DashGeometricEffect_setDashTemplate",
         CallingConvention = CallingConvention.Cdecl)]
    private static extern unsafe void CoreRT_DashGeometricEffect_setDashTemplate(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    public unsafe CoreVector DashTemplate
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DashGeometricEffect_getDashTemplate", this.Handle);
            IntPtr outErrorHandle;
            var result__C = CoreRT_DashGeometricEffect_getDashTemplate(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, result__C, outErrorHandle);
            // Wraps the returned handle in a new CoreVector on each read, yielding null for a zero
            // handle.
            var result__Converted = CoreVector.PrivateCreateFromHandle(result__C);
            GC.KeepAlive(this);
            Interop.CheckError(outErrorHandle);
            return result__Converted!;
        }

        set
        {
            // Passes the new template wrapper's handle to the native effect; both this wrapper and
            // value are kept alive past the call.
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_DashGeometricEffect_setDashTemplate", this.Handle);
            IntPtr outErrorHandle;
            CoreRT_DashGeometricEffect_setDashTemplate(this, value, &outErrorHandle);
            // The setter has no result to record, so default is logged.
            InteropTrace.Log.EndNativeCall(callId, default, outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(outErrorHandle);
        }
    }
}
