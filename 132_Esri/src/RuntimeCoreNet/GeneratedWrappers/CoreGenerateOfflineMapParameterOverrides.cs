/*
 * Wraps a native object handle and exposes three dictionary-valued properties that can be read and
 * replaced, plus two vector-valued properties that are read-only. Every accessor follows the same
 * sequence: open a trace entry, call the imported native function with the wrapper's handle and
 * the address of a local error slot, close the trace entry, wrap any returned handle, keep the
 * managed objects alive, then check the error slot. Instances are built only by the static
 * factories at the bottom, from a raw handle. Release of the handle goes through the
 * PrivateDestroyHandle override that the base class invokes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime;
namespace RuntimeCoreNet.GeneratedWrappers;

internal sealed partial class CoreGenerateOfflineMapParameterOverrides : CoreWrapperBase
{
    /// <summary>
    /// Private so that wrappers come only from the two factory methods, which decide how a zero
    /// handle is treated.
    /// </summary>
    private CoreGenerateOfflineMapParameterOverrides(nint handle) : base(handle) { }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GenerateOfflineMapParameterOverrides_destroy(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Called by the base class to release the native object; the caller supplies the error slot,
    /// so this method does not check it itself. The trace records the handle as destroyed only
    /// after the native destroy call returns.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_destroy", Handle);
        CoreRT_GenerateOfflineMapParameterOverrides_destroy((nint)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GenerateOfflineMapParameterOverrides_getExportTileCacheParameters(nint thisHandle, nint* outErrorHandle);
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GenerateOfflineMapParameterOverrides_setExportTileCacheParameters(nint thisHandle, nint value, nint* outErrorHandle);
    /// <summary>
    /// The getter wraps the returned handle before the error check. GC.KeepAlive(this) placed after
    /// the native call keeps this wrapper reachable until the call has finished, so its handle
    /// cannot be released by finalization mid-call.
    /// </summary>
    public unsafe CoreDictionary ExportTileCacheParameters
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_getExportTileCacheParameters", Handle);
            // The error slot starts at zero and is handed to native code by address. It is
            // inspected only by Interop.CheckError, after the trace has recorded it and after the
            // KeepAlive calls.
            nint _errorInfo = default(nint);
            var result = CoreRT_GenerateOfflineMapParameterOverrides_getExportTileCacheParameters((nint)this, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, _errorInfo);
            var __returnValue = CoreDictionary.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(_errorInfo);
            return __returnValue;
        }
        set
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_setExportTileCacheParameters", Handle);
            nint _errorInfo = default(nint);
            // The setter passes the new dictionary's handle rather than the managed object itself.
            CoreRT_GenerateOfflineMapParameterOverrides_setExportTileCacheParameters((nint)this, (nint)value, &_errorInfo);
            // A setter has no native result, so the trace records nint.Zero in its place.
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, _errorInfo);
            GC.KeepAlive(this);
            // Keeping the argument alive matters as much as keeping this alive: only its raw
            // handle crosses into native code, so without this call the dictionary could be
            // collected and its handle released while the native setter still uses it.
            GC.KeepAlive(value);
            Interop.CheckError(_errorInfo);
        }
    }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GenerateOfflineMapParameterOverrides_getExportVectorTilesParameters(nint thisHandle, nint* outErrorHandle);
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GenerateOfflineMapParameterOverrides_setExportVectorTilesParameters(nint thisHandle, nint value, nint* outErrorHandle);
    /// <summary>
    /// Same get/set sequence as ExportTileCacheParameters, bound to a separate pair of native
    /// functions.
    /// </summary>
    public unsafe CoreDictionary ExportVectorTilesParameters
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_getExportVectorTilesParameters", Handle);
            nint _errorInfo = default(nint);
            var result = CoreRT_GenerateOfflineMapParameterOverrides_getExportVectorTilesParameters((nint)this, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, _errorInfo);
            var __returnValue = CoreDictionary.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(_errorInfo);
            return __returnValue;
        }
        set
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_setExportVectorTilesParameters", Handle);
            nint _errorInfo = default(nint);
            CoreRT_GenerateOfflineMapParameterOverrides_setExportVectorTilesParameters((nint)this, (nint)value, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, _errorInfo);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_errorInfo);
        }
    }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GenerateOfflineMapParameterOverrides_getGenerateGeodatabaseParameters(nint thisHandle, nint* outErrorHandle);
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_GenerateOfflineMapParameterOverrides_setGenerateGeodatabaseParameters(nint thisHandle, nint value, nint* outErrorHandle);
    /// <summary>
    /// Same get/set sequence again, for a third dictionary held by the native object.
    /// </summary>
    public unsafe CoreDictionary GenerateGeodatabaseParameters
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_getGenerateGeodatabaseParameters", Handle);
            nint _errorInfo = default(nint);
            var result = CoreRT_GenerateOfflineMapParameterOverrides_getGenerateGeodatabaseParameters((nint)this, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, _errorInfo);
            var __returnValue = CoreDictionary.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(_errorInfo);
            return __returnValue;
        }
        set
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_setGenerateGeodatabaseParameters", Handle);
            nint _errorInfo = default(nint);
            CoreRT_GenerateOfflineMapParameterOverrides_setGenerateGeodatabaseParameters((nint)this, (nint)value, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, nint.Zero, _errorInfo);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(_errorInfo);
        }
    }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GenerateOfflineMapParameterOverrides_getOnlineLayers(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Only a getter is imported for this collection, so callers cannot replace the vector through
    /// this wrapper.
    /// </summary>
    public unsafe CoreVector OnlineLayers
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_getOnlineLayers", Handle);
            nint _errorInfo = default(nint);
            var result = CoreRT_GenerateOfflineMapParameterOverrides_getOnlineLayers((nint)this, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, _errorInfo);
            var __returnValue = CoreVector.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(_errorInfo);
            return __returnValue;
        }
    }
    [LibraryImport ("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_GenerateOfflineMapParameterOverrides_getOnlineTables(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Read-only like OnlineLayers, with the same call sequence, returning a CoreVector wrapper.
    /// </summary>
    public unsafe CoreVector OnlineTables
    {
        get
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_GenerateOfflineMapParameterOverrides_getOnlineTables", Handle);
            nint _errorInfo = default(nint);
            var result = CoreRT_GenerateOfflineMapParameterOverrides_getOnlineTables((nint)this, &_errorInfo);
            InteropTrace.Log.EndNativeCall(callId, result, _errorInfo);
            var __returnValue = CoreVector.PrivateCreateFromHandle(result);
            GC.KeepAlive(this);
            Interop.CheckError(_errorInfo);
            return __returnValue;
        }
    }
    /// <summary>
    /// This wrapper registers no native callbacks, so the override has nothing to release.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }
    /// <summary>
    /// A zero handle yields null instead of a wrapper, which is why the return type is nullable;
    /// any other value is wrapped as is.
    /// </summary>
    internal static CoreGenerateOfflineMapParameterOverrides? PrivateCreateFromHandle(nint handle)
    {
        if (handle == IntPtr.Zero)
            return null;
        return new CoreGenerateOfflineMapParameterOverrides(handle);
    }
    /// <summary>
    /// Unlike PrivateCreateFromHandle, this factory has no zero check and always builds a wrapper,
    /// even for a zero handle, so the result is never null.
    /// </summary>
    internal static CoreGenerateOfflineMapParameterOverrides PrivateCreateFromHandleInternal_CoreGenerateOfflineMapParameterOverrides(nint handle)
    {
        return new CoreGenerateOfflineMapParameterOverrides(handle);
    }
}
