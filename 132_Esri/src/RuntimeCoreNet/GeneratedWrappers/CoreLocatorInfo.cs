/*
 * Wraps a native locator-info object held by handle and exposes its read-only values as
 * properties, each backed by one exported native function. Every getter runs the same sequence:
 * start a trace entry, call the native function with this wrapper and a local error slot, end the
 * trace entry, convert the raw result, keep the wrapper alive, and only then pass the error slot
 * to Interop.CheckError. Instances come only from the two static factories, which receive a native
 * handle. PrivateDestroyHandle releases that handle through the native destroy entry point.
 */
#nullable enable
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RuntimeCoreNet.GeneratedWrappers;

// CoreLocatorInfo
internal sealed partial class CoreLocatorInfo : CoreWrapperBase
{
    /// <summary>
    /// Every LibraryImport in this class resolves against this one library name, so changing it
    /// retargets all of the entry points below at once.
    /// </summary>
    private const string CoreDllName = "RuntimeCoreNet200_8_2.dll";

#region Native function declarations
    // LocatorInfo.destroy
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_destroy")]
    private static unsafe partial void CoreRT_LocatorInfo_destroy(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getDescription
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getDescription")]
    private static unsafe partial CoreInteropString CoreRT_LocatorInfo_getDescription(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getIntersectionResultAttributes
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getIntersectionResultAttributes")]
    private static unsafe partial IntPtr CoreRT_LocatorInfo_getIntersectionResultAttributes(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getName
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getName")]
    private static unsafe partial CoreInteropString CoreRT_LocatorInfo_getName(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getProperties
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getProperties")]
    private static unsafe partial IntPtr CoreRT_LocatorInfo_getProperties(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getResultAttributes
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getResultAttributes")]
    private static unsafe partial IntPtr CoreRT_LocatorInfo_getResultAttributes(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSearchAttributes
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSearchAttributes")]
    private static unsafe partial IntPtr CoreRT_LocatorInfo_getSearchAttributes(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSpatialReference
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSpatialReference")]
    private static unsafe partial IntPtr CoreRT_LocatorInfo_getSpatialReference(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSupportsAddresses
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSupportsAddresses")]
    private static unsafe partial sbyte CoreRT_LocatorInfo_getSupportsAddresses(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSupportsIntersections
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSupportsIntersections")]
    private static unsafe partial sbyte CoreRT_LocatorInfo_getSupportsIntersections(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSupportsPOI
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSupportsPOI")]
    private static unsafe partial sbyte CoreRT_LocatorInfo_getSupportsPOI(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getSupportsSuggestions
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getSupportsSuggestions")]
    private static unsafe partial sbyte CoreRT_LocatorInfo_getSupportsSuggestions(IntPtr thisHandle, IntPtr* errorHandle);

    // LocatorInfo.getVersion
    [LibraryImport(CoreDllName, EntryPoint = "CoreRT_LocatorInfo_getVersion")]
    private static unsafe partial CoreInteropString CoreRT_LocatorInfo_getVersion(IntPtr thisHandle, IntPtr* errorHandle);
#endregion

#region Constructors/Factories/Destroyer
    // Private constructor (use static factory methods instead)
    private CoreLocatorInfo(nint handle): base(handle) { }

    /// <summary>
    /// Destruction writes any native failure into the caller's error slot, not a local one, so the
    /// caller decides how to handle it. The handle is logged before and after the call only as a
    /// value for the trace.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_destroy), Handle);
        CoreRT_LocatorInfo_destroy(this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Left empty because none of the shown native functions take callbacks, so there is nothing to
    /// release here.
    /// </summary>
    protected override void DisposeCallbacks() { }

    /// <summary>
    /// A zero handle yields null rather than a wrapper. For example, IntPtr.Zero returns null, and
    /// any nonzero value is wrapped as is without further checks.
    /// </summary>
    internal static CoreLocatorInfo? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreLocatorInfo? returnVal = null;
        if (handle != IntPtr.Zero)
        {
            returnVal = new CoreLocatorInfo(handle);
        }
        return returnVal;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this factory does not test for zero, so a zero handle
    /// produces a wrapper that holds zero.
    /// </summary>
    internal static CoreLocatorInfo PrivateCreateFromHandleInternal_CoreLocatorInfo(IntPtr handle)
    {
        return new CoreLocatorInfo(handle);
    }
#endregion

#region Properties

    /// <summary>
    /// The native function returns an interop string, which Interop.ConvertString turns into a
    /// managed string before the trace entry ends.
    /// </summary>
    public unsafe string Description
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getDescription), Handle);
            // Conversion happens before the error check, so the converted string is returned only
            // if Interop.CheckError later returns normally.
            var returnVal = Interop.ConvertString(CoreRT_LocatorInfo_getDescription(this, &errorHandle));
            // IntPtr.Zero is logged as the result because a string value is not a handle the trace
            // can track.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            // Keeps this wrapper reachable until the native call has finished, so the handle
            // cannot be finalized and destroyed while native code is still reading it.
            GC.KeepAlive(this);
            // The check comes after tracing and KeepAlive, so the trace records the call even when
            // the native side reports an error.
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Unlike the string getters, the raw handle is logged before it is wrapped, so the trace can
    /// match it with later calls on the same handle.
    /// </summary>
    public unsafe CoreArray IntersectionResultAttributes
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getIntersectionResultAttributes), Handle);
            var nativeResult = CoreRT_LocatorInfo_getIntersectionResultAttributes(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
            // The returned handle is wrapped through CoreArray's factory. Whatever that factory
            // does with a zero handle carries through to this non-nullable property.
            var returnVal = CoreArray.PrivateCreateFromHandle(nativeResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    public unsafe string Name
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getName), Handle);
            var returnVal = Interop.ConvertString(CoreRT_LocatorInfo_getName(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Returns the native property set wrapped as a CoreDictionary, following the same
    /// log-then-wrap order as the array getters.
    /// </summary>
    public unsafe CoreDictionary Properties
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getProperties), Handle);
            var nativeResult = CoreRT_LocatorInfo_getProperties(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
            // The error check does not run until after this wrapper has been created from the
            // native result.
            var returnVal = CoreDictionary.PrivateCreateFromHandle(nativeResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Same pattern as IntersectionResultAttributes, but it calls the general result-attributes
    /// entry point.
    /// </summary>
    public unsafe CoreArray ResultAttributes
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getResultAttributes), Handle);
            var nativeResult = CoreRT_LocatorInfo_getResultAttributes(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
            var returnVal = CoreArray.PrivateCreateFromHandle(nativeResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Same pattern again, with the attribute list taken from the search-attributes entry point.
    /// </summary>
    public unsafe CoreArray SearchAttributes
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSearchAttributes), Handle);
            var nativeResult = CoreRT_LocatorInfo_getSearchAttributes(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
            var returnVal = CoreArray.PrivateCreateFromHandle(nativeResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// The spatial reference handle is wrapped through CoreSpatialReference's own factory after it
    /// has been logged.
    /// </summary>
    public unsafe CoreSpatialReference SpatialReference
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSpatialReference), Handle);
            var nativeResult = CoreRT_LocatorInfo_getSpatialReference(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, nativeResult, errorHandle);
            var returnVal = CoreSpatialReference.PrivateCreateFromHandle(nativeResult);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// The native side returns an sbyte, and any nonzero value counts as true. For example, 1 or -1
    /// gives true and 0 gives false.
    /// </summary>
    public unsafe bool SupportsAddresses
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSupportsAddresses), Handle);
            // The comparison with zero happens before the error check, so the bool is computed
            // even when an error is later reported.
            var returnVal = CoreRT_LocatorInfo_getSupportsAddresses(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Same sbyte-to-bool conversion as SupportsAddresses, applied to the intersections flag.
    /// </summary>
    public unsafe bool SupportsIntersections
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSupportsIntersections), Handle);
            var returnVal = CoreRT_LocatorInfo_getSupportsIntersections(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Same sbyte-to-bool conversion, applied to the POI flag.
    /// </summary>
    public unsafe bool SupportsPOI
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSupportsPOI), Handle);
            var returnVal = CoreRT_LocatorInfo_getSupportsPOI(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Same sbyte-to-bool conversion, applied to the suggestions flag.
    /// </summary>
    public unsafe bool SupportsSuggestions
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getSupportsSuggestions), Handle);
            var returnVal = CoreRT_LocatorInfo_getSupportsSuggestions(this, &errorHandle) != 0;
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }

    /// <summary>
    /// Follows the same string path as Description and Name: convert, log zero as the result, keep
    /// alive, then check the error.
    /// </summary>
    public unsafe string Version
    {
        get
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall(nameof(CoreRT_LocatorInfo_getVersion), Handle);
            var returnVal = Interop.ConvertString(CoreRT_LocatorInfo_getVersion(this, &errorHandle));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle);
            GC.KeepAlive(this);
            // This getter, like every other one, checks the error as its last step before
            // returning.
            Interop.CheckError(errorHandle);
            return returnVal;
        }
    }
#endregion
}
