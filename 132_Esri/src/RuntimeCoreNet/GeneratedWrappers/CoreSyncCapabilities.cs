/*
 * Exposes a native sync capabilities object as a read-only set of boolean flags, each fetched on
 * demand from RuntimeCoreNet200_8_2.dll. The private constructor is reached through two static
 * factories, one of which maps a zero handle to null. PrivateDestroyHandle releases the native
 * object through its destroy entry point. Every flag getter runs the same sequence: begin a trace
 * entry, call the native getter with an out error handle, turn the returned sbyte into a bool, end
 * the trace, keep the wrapper alive past the call, then let Interop.CheckError handle any reported
 * error. No value is cached, so each read is a fresh native call.
 */
using System;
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

internal sealed partial class CoreSyncCapabilities : CoreWrapperBase
{

    // ===========================================================
    //                      Handle Lifecycle
    // ===========================================================

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_SyncCapabilities_destroy(nint thisHandle, nint* outErrorHandle);

    /// <summary>
    /// Private, so instances come from the factories below, which hand the native handle to the
    /// base constructor.
    /// </summary>
    private CoreSyncCapabilities(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Calls the native destroy entry point with this wrapper's handle. Failures land in
    /// errorInfoHandle, and the trace marks the handle destroyed under the call id returned by
    /// BeginNativeCall.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(nint *errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_destroy), Handle);
        CoreRT_SyncCapabilities_destroy(((nint)this), errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because no member of this wrapper registers native callbacks.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Returns null for IntPtr.Zero and a new wrapper otherwise, so an absent native object never
    /// becomes a wrapper around zero.
    /// </summary>
    internal static CoreSyncCapabilities? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreSyncCapabilities? result = null;
        if (handle != IntPtr.Zero)
        {
            result = new CoreSyncCapabilities(handle);
        }

        return result;
    }

    /// <summary>
    /// Wraps the handle without the zero check. A caller passing IntPtr.Zero gets a wrapper over a
    /// zero handle, so callers must pass a live one.
    /// </summary>
    internal static CoreSyncCapabilities PrivateCreateFromHandleInternal_CoreSyncCapabilities(nint handle)
    {
        return new CoreSyncCapabilities(handle);
    }

    // ===========================================================
    //                         Properties
    // ===========================================================

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsAnnotations(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// The native getter returns an sbyte, and any nonzero value counts as true: 1 or -1 give true,
    /// and only 0 gives false.
    /// </summary>
    public unsafe bool SupportsAnnotations
    {
        get
        {
            // Left unassigned because the native getter fills it through &errorHandle before it is
            // traced or checked.
            nint errorHandle;
            // The call id returned here pairs this begin entry with the EndNativeCall below.
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsAnnotations), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsAnnotations(((nint)this), &errorHandle) != 0);
            // IntPtr.Zero is logged as the result because a bool carries no handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps the wrapper reachable until after the native call, so it cannot be collected
            // while its handle is in use.
            GC.KeepAlive(this);
            // Runs last, after tracing, so a failing call is logged first. If CheckError throws,
            // the converted flag is never returned.
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsAsync(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Uses the same sbyte-to-bool path as SupportsAnnotations, and the value is read fresh from
    /// native code on every access.
    /// </summary>
    public unsafe bool SupportsAsync
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsAsync), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsAsync(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsAttachmentsSyncDirection(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Read separately from SupportsSyncDirectionControl; this wrapper does not combine the two
    /// flags.
    /// </summary>
    public unsafe bool SupportsAttachmentsSyncDirection
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsAttachmentsSyncDirection), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsAttachmentsSyncDirection(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsAttributeRules(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// The trace entry takes its name from the import via nameof, so renaming the import also
    /// renames the logged call.
    /// </summary>
    public unsafe bool SupportsAttributeRules
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsAttributeRules), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsAttributeRules(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsBranchVersionReconcile(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Two reads may differ if the native object changes between them, because nothing is stored on
    /// the managed side.
    /// </summary>
    public unsafe bool SupportsBranchVersionReconcile
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsBranchVersionReconcile), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsBranchVersionReconcile(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsContingentValues(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Follows the same conversion and error order as the other flags, through its own native entry
    /// point.
    /// </summary>
    public unsafe bool SupportsContingentValues
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsContingentValues), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsContingentValues(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsDimensions(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Handle is passed to BeginNativeCall for the log, while the native call itself receives the
    /// wrapper cast to nint.
    /// </summary>
    public unsafe bool SupportsDimensions
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsDimensions), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsDimensions(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsRegisteringExistingData(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// An error reported by the native side is handed to Interop.CheckError rather than folded into
    /// the returned bool.
    /// </summary>
    public unsafe bool SupportsRegisteringExistingData
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsRegisteringExistingData), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsRegisteringExistingData(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsRollbackOnFailure(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// The bool is computed before EndNativeCall, so the trace closes only once the native value
    /// has been read and converted.
    /// </summary>
    public unsafe bool SupportsRollbackOnFailure
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsRollbackOnFailure), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsRollbackOnFailure(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsSyncDirectionControl(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Holds no managed state; the result depends wholly on the native getter for this flag.
    /// </summary>
    public unsafe bool SupportsSyncDirectionControl
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsSyncDirectionControl), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsSyncDirectionControl(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsSyncModelGeodatabase(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// One of three sync model flags read separately. The code does not relate them, so any
    /// combination the native side reports is passed through unchanged.
    /// </summary>
    public unsafe bool SupportsSyncModelGeodatabase
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsSyncModelGeodatabase), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsSyncModelGeodatabase(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsSyncModelLayer(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Like the geodatabase flag, this is read independently with its own trace entry and error
    /// check.
    /// </summary>
    public unsafe bool SupportsSyncModelLayer
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsSyncModelLayer), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsSyncModelLayer(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsSyncModelNone(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// A separate native query, not derived from the other two sync model flags both being false.
    /// </summary>
    public unsafe bool SupportsSyncModelNone
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsSyncModelNone), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsSyncModelNone(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsUtilityNetworkSystem(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Each utility network flag is its own native query, and this wrapper derives none of them
    /// from another.
    /// </summary>
    public unsafe bool SupportsUtilityNetworkSystem
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsUtilityNetworkSystem), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsUtilityNetworkSystem(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopology(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// Read independently of SupportsUtilityNetworkTopologySync, even though the names overlap.
    /// </summary>
    public unsafe bool SupportsUtilityNetworkTopology
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopology), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopology(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySync(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// No check ties this flag to SupportsUtilityNetworkTopology; both values come straight from
    /// native code.
    /// </summary>
    public unsafe bool SupportsUtilityNetworkTopologySync
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySync), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySync(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }

    [LibraryImport ( "RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial sbyte CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySyncDownloadOnly(nint thisHandle, nint* outErrorHandle);
    /// <summary>
    /// The last flag in the set. Like the others, it converts a nonzero sbyte to true and sends any
    /// native error to Interop.CheckError after tracing.
    /// </summary>
    public unsafe bool SupportsUtilityNetworkTopologySyncDownloadOnly
    {
        get
        {
            nint errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySyncDownloadOnly), Handle);
            var returnValue = (CoreRT_SyncCapabilities_getSupportsUtilityNetworkTopologySyncDownloadOnly(((nint)this), &errorHandle) != 0);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle, true);
            return returnValue;
        }
    }
}
}
