/*
 * Wraps a native symbol style search result handle in a managed object and exposes its string
 * fields, its tags array and its symbol through calls into RuntimeCoreNet200_8_2.dll. The private
 * constructor is reached through two static factories. PrivateDestroyHandle overrides a base
 * member to release the native object. Every accessor runs one sequence: begin a trace entry, call
 * the native getter with an out error handle, end the trace, keep this object alive past the call,
 * then pass any native error to Interop.CheckError. GetSymbolAsync also roots the wrapper with a
 * GCHandle until the returned task signals completion.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;
using System.Runtime.Versioning;
using System.Security.Cryptography;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers {
#nullable enable

// ===========================================================
//                        Type Export
// ===========================================================

internal sealed partial class CoreSymbolStyleSearchResult : CoreWrapperBase
{

    // ===========================================================
    //                      Handle Lifecycle
    // ===========================================================

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SymbolStyleSearchResult_destroy(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Private, so instances come through PrivateCreateFromHandle or the Internal factory, which
    /// pass the raw handle on to the base constructor.
    /// </summary>
    private CoreSymbolStyleSearchResult(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Calls the native destroy entry point with this wrapper's handle. The native side writes any
    /// failure into errorInfoHandle, which belongs to the caller, and the trace marks the handle
    /// destroyed under the same call id.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint *errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_destroy), Handle);
        CoreRT_SymbolStyleSearchResult_destroy(((nint)this), errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because no member of this wrapper registers native callbacks.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Maps a zero handle to null and any other value to a new wrapper, so a native call that
    /// returns no object never produces a wrapper around zero.
    /// </summary>
    internal static CoreSymbolStyleSearchResult? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreSymbolStyleSearchResult? result = null;
        if (handle != IntPtr.Zero)
        {
            result = new CoreSymbolStyleSearchResult(handle);
        }

        return result;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this does no zero check, so IntPtr.Zero yields a wrapper
    /// over a zero handle and callers must pass a live handle.
    /// </summary>
    internal static CoreSymbolStyleSearchResult PrivateCreateFromHandleInternal_CoreSymbolStyleSearchResult(IntPtr handle)
    {
        return new CoreSymbolStyleSearchResult(handle);
    }

    // ===========================================================
    //                         Properties
    // ===========================================================

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_SymbolStyleSearchResult_getCategory(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Each read crosses into native code and converts the returned CoreInteropString with
    /// Interop.ConvertString. Nothing is cached, so two reads make two native calls.
    /// </summary>
    public unsafe string Category
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getCategory), Handle);
            var returnValue = Interop.ConvertString(CoreRT_SymbolStyleSearchResult_getCategory(((nint)this), &errorHandle));
            // IntPtr.Zero is logged as the result because a string is not a handle; the getters
            // that return handles log the raw value instead.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while its handle is in use.
            GC.KeepAlive(this);
            // The error is checked only after tracing and KeepAlive, so a failing call is still
            // logged before Interop.CheckError acts on it.
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_SymbolStyleSearchResult_getKey(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Follows the same native-string path as Category, through its own entry point.
    /// </summary>
    public unsafe string Key
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getKey), Handle);
            var returnValue = Interop.ConvertString(CoreRT_SymbolStyleSearchResult_getKey(((nint)this), &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_SymbolStyleSearchResult_getName(nint thisHandle, nint* outErrorHandle);
    public unsafe string Name
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getName), Handle);
            var returnValue = Interop.ConvertString(CoreRT_SymbolStyleSearchResult_getName(((nint)this), &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [Obsolete("100.10.0 The property has been replaced with an asynchronous method ref@SymbolStyleSearchResult.getSymbolAsync for fetching a symbol from the search result.")]
    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_SymbolStyleSearchResult_getSymbol(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Returns a handle, so the raw value is logged by EndNativeCall and then wrapped by
    /// CoreSymbol.PrivateCreateFromHandle, which yields null for zero.
    /// </summary>
    [Obsolete("100.10.0 The property has been replaced with an asynchronous method ref@SymbolStyleSearchResult.getSymbolAsync for fetching a symbol from the search result.")]
    public unsafe CoreSymbol Symbol
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getSymbol), Handle);
            var returnValue = CoreRT_SymbolStyleSearchResult_getSymbol(((nint)this), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            // The wrapper is built before CheckError runs, so a nonzero handle is wrapped even
            // when an error is raised afterwards.
            var returnValue_unboxed = CoreSymbol.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue_unboxed!;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_SymbolStyleSearchResult_getSymbolAsync(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Starts a native task for the symbol and returns it as a CoreTask. The GCHandle roots this
    /// wrapper while the task runs, even if the caller drops every other reference to it.
    /// </summary>
    public unsafe CoreTask GetSymbolAsync()
    {
        nint errorHandle;
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getSymbolAsync), Handle);
        GCHandle thisHandle = GCHandle.Alloc(this);
        var returnValue = CoreRT_SymbolStyleSearchResult_getSymbolAsync(((nint)this), &errorHandle);
        InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
        var returnValue_unboxed = CoreTask.PrivateCreateFromHandle(returnValue);
        if (returnValue_unboxed is not null)
        {
            // Declared null first so the lambda can name itself, unsubscribe when Completed fires,
            // and leave the task holding no reference to it.
            EventHandler? completedHandler = null;
            completedHandler = (o, e) =>
            {
                returnValue_unboxed.Completed -= completedHandler;
                // IsAllocated guards Free, which throws when called on a handle that is no longer
                // allocated.
                if (thisHandle.IsAllocated)
                {
                    thisHandle.Free();
                }
            };

            returnValue_unboxed.Completed += completedHandler!;
        }
        else if (thisHandle.IsAllocated)
        {
            // With no task there is no Completed event to free the handle later, so it is released
            // at once.
            thisHandle.Free();
        }

        // CheckError receives the GCHandle along with the error. By this point the GCHandle is
        // either tied to the task's Completed event or already freed.
        Interop.CheckError(errorHandle, true, thisHandle);
        return returnValue_unboxed!;
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial CoreInteropString CoreRT_SymbolStyleSearchResult_getSymbolClass(nint thisHandle, nint* outErrorHandle);
    public unsafe string SymbolClass
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getSymbolClass), Handle);
            var returnValue = Interop.ConvertString(CoreRT_SymbolStyleSearchResult_getSymbolClass(((nint)this), &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_SymbolStyleSearchResult_getTags(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Returns the tags as a CoreArray wrapped from the native handle; a zero handle becomes null
    /// through CoreArray.PrivateCreateFromHandle.
    /// </summary>
    public unsafe CoreArray Tags
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SymbolStyleSearchResult_getTags), Handle);
            var returnValue = CoreRT_SymbolStyleSearchResult_getTags(((nint)this), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, returnValue, errorHandle);
            var returnValue_unboxed = CoreArray.PrivateCreateFromHandle(returnValue);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue_unboxed!;
        }
    }
}
}
