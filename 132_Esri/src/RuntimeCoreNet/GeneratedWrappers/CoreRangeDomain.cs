namespace RuntimeCoreNet.GeneratedWrappers;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;

/// <summary>
/// <para>A model for range domain. A range domain is based on an interval of values with a minimum and maximum.</para>
/// </summary>
/// 
/// <seealso cref="RuntimeCoreNet.GeneratedWrappers.CoreDomain" />
internal sealed partial class CoreRangeDomain : CoreDomain
{
    // DLL import for CoreRT_RangeDomain_getMaxValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RangeDomain_getMaxValue(nint thisHandle, nint* outErrorHandle);

    // DLL import for CoreRT_RangeDomain_getMinValue
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static unsafe partial nint CoreRT_RangeDomain_getMinValue(nint thisHandle, nint* outErrorHandle);

    private CoreRangeDomain(nint handle) : base(handle)
    {
    }

    /// <summary>
    /// Returns null for a zero handle, so a native "no value" becomes a null wrapper. The Internal
    /// variant below wraps any handle, including zero.
    /// </summary>
    internal static CoreRangeDomain? PrivateCreateFromHandle(IntPtr handle)
    {
        CoreRangeDomain? newObject = null;
        if (handle != IntPtr.Zero)
        {
            newObject = new CoreRangeDomain(handle);
        }
        return newObject;
    }

    /// <summary>
    /// Always builds a CoreRangeDomain, with no zero check and no type check. Use it only when the
    /// handle is known to be non-zero and of this type.
    /// </summary>
    internal static CoreRangeDomain PrivateCreateFromHandleInternal_CoreRangeDomain(IntPtr handle)
    {
        return new CoreRangeDomain(handle);
    }

    /// <summary>
    /// Gets the maximum value, included in the range.
    /// </summary>
    public unsafe CoreElement MaxValue
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomain_getMaxValue", Handle);
            // The error slot starts at zero. CheckError below throws only when the native side has
            // written an error handle into it.
            var __return_native = CoreRT_RangeDomain_getMaxValue(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreElement.PrivateCreateFromHandle(__return_native);
            // Keeps this wrapper reachable until the native call that used Handle has returned.
            // Without it the object could be collected during the call.
            GC.KeepAlive(this);
            // Runs after tracing and the KeepAlive, so every call is logged, including one that
            // then throws.
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }
    /// <summary>
    /// Gets the minimum value, included in the range.
    /// </summary>
    public unsafe CoreElement MinValue
    {
        get
        {
            nint
                __outErrorHandle_native = default;

            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_RangeDomain_getMinValue", Handle);
            var __return_native = CoreRT_RangeDomain_getMinValue(Handle, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __return_native, __outErrorHandle_native);
            var __return = CoreElement.PrivateCreateFromHandle(__return_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);

            return __return;
        }
    }
}
