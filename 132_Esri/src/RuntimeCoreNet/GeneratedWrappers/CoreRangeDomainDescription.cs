namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// A model for range domain. A range domain is based on an interval of values with a minimum and maximum.
/// </summary>
internal sealed partial class CoreRangeDomainDescription : CoreDomainDescription
{
    // DLL import for CoreRT_RangeDomainDescription_getMaxValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RangeDomainDescription_getMaxValue(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RangeDomainDescription_getMinValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RangeDomainDescription_getMinValue(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RangeDomainDescription_setMaxValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_RangeDomainDescription_setMaxValue(nint thisHandle, nint value, nint* outErrorHandle);

    // DLL import for CoreRT_RangeDomainDescription_setMinValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial void CoreRT_RangeDomainDescription_setMinValue(nint thisHandle, nint value, nint* outErrorHandle);

    private CoreRangeDomainDescription(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it wraps the handle as this exact type.
    /// </summary>
    internal static CoreRangeDomainDescription? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreRangeDomainDescription? newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreRangeDomainDescription(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Wraps unconditionally, including a zero handle.
    /// </summary>
    internal static CoreRangeDomainDescription PrivateCreateFromHandleInternal_CoreRangeDomainDescription(IntPtr handle)
    {
        return new CoreRangeDomainDescription(handle);
    }

    /// <summary>
    /// Gets and sets the maximum value, included in the range.
    /// </summary>
    /// 
    /// <exception cref="CoreException">If a value for `value` is not passed in.</exception>
    public unsafe CoreElement MaxValue
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomainDescription_getMaxValue", Handle);
            var __return_native = CoreRT_RangeDomainDescription_getMaxValue(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreElement.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
        // No ordering check against MinValue is made here. The managed side passes the value
        // straight through and relies on CheckError for any rejection.
        set
        {
            nint
                __outErrorHandle_native = default;

            // Only the raw handle crosses to native code. The KeepAlive on value below keeps it
            // valid for the duration of the call.
            var __value_native = (nint)value;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomainDescription_setMaxValue", Handle);
            CoreRT_RangeDomainDescription_setMaxValue(Handle, __value_native, &__outErrorHandle_native);
            // A void native call, so tracing records a zero return handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            // Both this and value must stay reachable until the setter call has returned. Keep
            // these lines after the native call.
            GC.KeepAlive(this);
            GC.KeepAlive(value); // Value CoreElement passed in arg `value` of type Element
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Gets and sets the minimum value, included in the range.
    /// </summary>
    /// 
    /// <exception cref="CoreException">If a value for `value` is not passed in.</exception>
    public unsafe CoreElement MinValue
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomainDescription_getMinValue", Handle);
            var __return_native = CoreRT_RangeDomainDescription_getMinValue(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreElement.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
        // Same contract as the MaxValue setter. Nothing here compares the new minimum with the
        // current maximum.
        set
        {
            nint
                __outErrorHandle_native = default;

            var __value_native = (nint)value;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomainDescription_setMinValue", Handle);
            CoreRT_RangeDomainDescription_setMinValue(Handle, __value_native, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            GC.KeepAlive(value); // Value CoreElement passed in arg `value` of type Element
            Interop.CheckError(__outErrorHandle_native);
        }
    }
}
