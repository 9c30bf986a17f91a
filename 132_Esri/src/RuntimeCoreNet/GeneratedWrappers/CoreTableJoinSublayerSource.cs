/*
 * Wraps a native sublayer source that joins two other sublayer sources on a pair of field names
 * with a given join type. The join definition is supplied once through the constructor and can
 * only be read afterwards; only the field list has a setter, and that accessor is internal. Each
 * accessor calls the native library with this object's handle and an error slot, traces the call,
 * keeps the wrappers alive, then hands the error slot to Interop.CheckError. The left and right
 * sources come back as new CoreSublayerSource wrappers built from native handles.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Declares no teardown of its own; handle destruction is left to CoreSublayerSource and its bases.
/// </summary>
internal sealed class CoreTableJoinSublayerSource : CoreSublayerSource
{
    /// <summary>
    /// Only the field list has a matching setter import; the join type, field names and sources
    /// have getters alone.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getFields", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_TableJoinSublayerSource_getFields(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getJoinType", ExactSpelling = true)]
    private static extern unsafe CoreJoinType CoreRT_TableJoinSublayerSource_getJoinType(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getLeftFieldName", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_TableJoinSublayerSource_getLeftFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getLeftSublayerSource", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_TableJoinSublayerSource_getLeftSublayerSource(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getRightFieldName", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_TableJoinSublayerSource_getRightFieldName(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_getRightSublayerSource", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_TableJoinSublayerSource_getRightSublayerSource(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_setFields", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableJoinSublayerSource_setFields(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    /// <summary>
    /// Passes the handle to the base; public construction starts from IntPtr.Zero and fills the
    /// handle in after the native call.
    /// </summary>
    private CoreTableJoinSublayerSource(IntPtr handle)
        : base(handle)
    {
    }

    /// <summary>
    /// Returns null for a zero handle, so an absent native object never becomes an empty wrapper.
    /// </summary>
    internal static CoreTableJoinSublayerSource PrivateCreateFromHandle(IntPtr handle)
    {
        CoreTableJoinSublayerSource result = null;
        if (handle != IntPtr.Zero)
        {
            result = new CoreTableJoinSublayerSource(handle);
        }

        return result;
    }

    /// <summary>
    /// Skips the zero check, so a zero handle still produces a wrapper object.
    /// </summary>
    internal static CoreTableJoinSublayerSource PrivateCreateFromHandleInternal_CoreTableJoinSublayerSource(IntPtr handle)
    {
        return new CoreTableJoinSublayerSource(handle);
    }

    /// <summary>
    /// Both field names go through PassStringToCore for UTF-8 marshalling and both sources are
    /// passed as raw handles. If the native call sets the error slot, the newly set handle is
    /// disposed before Interop.CheckError runs.
    /// </summary>
    public unsafe CoreTableJoinSublayerSource(string leftFieldName, CoreSublayerSource leftSublayerSource, string rightFieldName, CoreSublayerSource rightSublayerSource, CoreJoinType joinType)
        : this(IntPtr.Zero)
    {
        IntPtr __result;
        IntPtr __outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_createWithJoin", IntPtr.Zero);
        __result = CoreRT_TableJoinSublayerSource_createWithJoin(Interop.PassStringToCore(leftFieldName), (IntPtr)leftSublayerSource, Interop.PassStringToCore(rightFieldName), (IntPtr)rightSublayerSource, joinType, &__outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
        // The two source wrappers are kept alive past the call because native code received only
        // their handles.
        GC.KeepAlive(leftSublayerSource);
        GC.KeepAlive(rightSublayerSource);
        SetHandle(__result);
        if (__outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }

        Interop.CheckError(__outErrorHandle);
    }

    /// <summary>
    /// Internal, unlike the other accessors; each read wraps the returned handle in a new
    /// CoreVector, or gives null for a zero handle.
    /// </summary>
    internal unsafe CoreVector Fields
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getFields", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getFields((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
            var __marshalledResult = CoreVector.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_setFields", Handle);
            CoreRT_TableJoinSublayerSource_setFields((IntPtr)this, (IntPtr)value, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            // value is kept reachable until the native setter has finished using its handle.
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe CoreJoinType JoinType
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getJoinType", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getJoinType((IntPtr)this, &__outErrorHandle);
            // The join type is an enum result, so the trace records IntPtr.Zero rather than a
            // handle.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __result;
        }
    }

    public unsafe string LeftFieldName
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getLeftFieldName", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getLeftFieldName((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            var __marshalledResult = Interop.ConvertString(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }
    }

    public unsafe CoreSublayerSource LeftSublayerSource
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getLeftSublayerSource", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getLeftSublayerSource((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
            // Wraps the handle as the base CoreSublayerSource type rather than a more specific
            // subclass, and yields null when the native handle is zero.
            var __marshalledResult = CoreSublayerSource.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }
    }

    public unsafe string RightFieldName
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getRightFieldName", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getRightFieldName((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            var __marshalledResult = Interop.ConvertString(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }
    }

    public unsafe CoreSublayerSource RightSublayerSource
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableJoinSublayerSource_getRightSublayerSource", Handle);
            var __result = CoreRT_TableJoinSublayerSource_getRightSublayerSource((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
            // Same handling as the left source: a new wrapper on each read, and null for a zero
            // handle.
            var __marshalledResult = CoreSublayerSource.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }
    }

    /// <summary>
    /// The two field names are marshalled as UTF-8 strings, while the sources pass as raw handles
    /// and the join type as an enum value.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableJoinSublayerSource_createWithJoin", ExactSpelling = true)]
    internal static extern unsafe IntPtr CoreRT_TableJoinSublayerSource_createWithJoin([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __leftFieldName_native, IntPtr __leftSublayerSource_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __rightFieldName_native, IntPtr __rightSublayerSource_native, CoreJoinType __joinType_native, IntPtr* __outErrorHandle_native);
}
}
