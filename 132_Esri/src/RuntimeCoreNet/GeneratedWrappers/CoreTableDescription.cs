/*
 * Wraps a native table description object, exposing its name, spatial reference, geometry type,
 * field descriptions and Z, M and attachment flags as properties that read and write straight
 * through to the native library. Every member follows one sequence: start a trace entry, call the
 * exported function with the wrapper's handle and a slot for an error handle, close the trace
 * entry, convert the result to a managed value, keep the wrappers involved alive, then pass the
 * error slot to Interop.CheckError. No value is cached on the managed side, so each property read
 * makes a fresh native call. The public constructors create the native object, while the static
 * factories wrap a handle that already exists.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Json;

namespace RuntimeCoreNet.GeneratedWrappers
{
/// <summary>
/// Declares no fields of its own; every property reads or writes state in the native object that
/// the base class's handle refers to.
/// </summary>
internal sealed class CoreTableDescription : CoreWrapperBase
{
    /// <summary>
    /// Each import takes the object's handle first and an IntPtr* last, into which native code
    /// writes a non-zero error handle when it reports an error; the wrappers test or check that
    /// slot after every call.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_destroy", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getFieldDescriptions", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_TableDescription_getFieldDescriptions(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getGeometryType", ExactSpelling = true)]
    private static extern unsafe CoreGeometryType CoreRT_TableDescription_getGeometryType(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Flags cross the boundary as a signed byte rather than a bool; the properties below map a
    /// non-zero byte to true and write back 1 or 0.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getHasAttachments", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_TableDescription_getHasAttachments(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getHasM", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_TableDescription_getHasM(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getHasZ", ExactSpelling = true)]
    private static extern unsafe sbyte CoreRT_TableDescription_getHasZ(IntPtr thisHandle, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getSpatialReference", ExactSpelling = true)]
    private static extern unsafe IntPtr CoreRT_TableDescription_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// The name comes back as a CoreInteropString, which the TableName getter turns into a managed
    /// string through Interop.ConvertString.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_getTableName", ExactSpelling = true)]
    private static extern unsafe CoreInteropString CoreRT_TableDescription_getTableName(IntPtr thisHandle, IntPtr* outErrorHandle);

    /// <summary>
    /// Setter imports take the new value between the object handle and the error slot, and object
    /// values travel only as their raw handles.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setFieldDescriptions", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setFieldDescriptions(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setGeometryType", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setGeometryType(IntPtr thisHandle, CoreGeometryType value, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setHasAttachments", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setHasAttachments(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setHasM", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setHasM(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setHasZ", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setHasZ(IntPtr thisHandle, sbyte value, IntPtr* outErrorHandle);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setSpatialReference", ExactSpelling = true)]
    private static extern unsafe void CoreRT_TableDescription_setSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

    /// <summary>
    /// Only stores the handle in the base; the factories pass a ready handle, and the public
    /// constructors pass IntPtr.Zero and replace it through SetHandle once native creation returns.
    /// </summary>
    private CoreTableDescription(IntPtr handle)
        : base(handle)
    {
    }

    /// <summary>
    /// Uses the error slot supplied by the caller and, once the native destroy call returns,
    /// records the handle as destroyed in the trace; it does not inspect the slot itself.
    /// </summary>
    protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
    {
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_destroy", Handle);
        CoreRT_TableDescription_destroy((IntPtr)this, errorInfoHandle);
        InteropTrace.Log.HandleDestroyed(callId, Handle);
    }

    /// <summary>
    /// Empty because this type registers no native callbacks that would need releasing.
    /// </summary>
    protected override void DisposeCallbacks()
    {
    }

    /// <summary>
    /// Maps a zero handle to null, so a native getter that returns no object yields null rather
    /// than a wrapper around nothing.
    /// </summary>
    internal static CoreTableDescription PrivateCreateFromHandle(IntPtr handle)
    {
        CoreTableDescription result = null;
        if (handle != IntPtr.Zero)
        {
            result = new CoreTableDescription(handle);
        }

        return result;
    }

    /// <summary>
    /// Unlike PrivateCreateFromHandle, this wraps the handle without the zero check, so a zero
    /// handle still produces a wrapper object.
    /// </summary>
    internal static CoreTableDescription PrivateCreateFromHandleInternal_CoreTableDescription(IntPtr handle)
    {
        return new CoreTableDescription(handle);
    }

    /// <summary>
    /// Creates the native object with a name, spatial reference and geometry type. SetHandle runs
    /// before the error test so that, when native code reports an error, Dispose acts on whatever
    /// handle was returned before Interop.CheckError handles the error.
    /// </summary>
    public unsafe CoreTableDescription(string name, CoreSpatialReference spatialReference, CoreGeometryType geometryType)
        : this(IntPtr.Zero)
    {
        IntPtr __result;
        IntPtr __outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_createSpatialWithName", IntPtr.Zero);
        __result = CoreRT_TableDescription_createSpatialWithName(Interop.PassStringToCore(name), (IntPtr)spatialReference, geometryType, &__outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
        // spatialReference reached native code only as a raw handle, so it is kept reachable until
        // the native call has finished.
        GC.KeepAlive(spatialReference);
        SetHandle(__result);
        if (__outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }

        Interop.CheckError(__outErrorHandle);
    }

    /// <summary>
    /// Same create, SetHandle, Dispose-on-error and CheckError sequence as the spatial constructor,
    /// but passing only the name.
    /// </summary>
    public unsafe CoreTableDescription(string name)
        : this(IntPtr.Zero)
    {
        IntPtr __result;
        IntPtr __outErrorHandle;
        var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_createWithName", IntPtr.Zero);
        // The string from PassStringToCore is converted by the marshaller to a null-terminated
        // UTF-8 string, as the LPUTF8Str attribute on the import requires.
        __result = CoreRT_TableDescription_createWithName(Interop.PassStringToCore(name), &__outErrorHandle);
        InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
        SetHandle(__result);
        if (__outErrorHandle != IntPtr.Zero)
        {
            Dispose();
        }

        Interop.CheckError(__outErrorHandle);
    }

    /// <summary>
    /// Each read builds a new CoreVector wrapper from the returned handle, so two reads give two
    /// wrapper objects; a zero handle yields null.
    /// </summary>
    public unsafe CoreVector FieldDescriptions
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getFieldDescriptions", Handle);
            var __result = CoreRT_TableDescription_getFieldDescriptions((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
            // The wrapper is built before the error check, so it already exists when CheckError
            // handles a reported error.
            var __marshalledResult = CoreVector.PrivateCreateFromHandle(__result);
            // Keeps this wrapper reachable until the native call has returned, so the garbage
            // collector cannot reclaim it while its handle is still in use.
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setFieldDescriptions", Handle);
            CoreRT_TableDescription_setFieldDescriptions((IntPtr)this, (IntPtr)value, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            // value was passed only as its handle, so it too must stay reachable until the setter
            // call returns.
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe CoreGeometryType GeometryType
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getGeometryType", Handle);
            var __result = CoreRT_TableDescription_getGeometryType((IntPtr)this, &__outErrorHandle);
            // Enum and flag results are not handles, so the trace records IntPtr.Zero instead of
            // the returned value.
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __result;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setGeometryType", Handle);
            CoreRT_TableDescription_setGeometryType((IntPtr)this, value, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe bool HasAttachments
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getHasAttachments", Handle);
            var __result = CoreRT_TableDescription_getHasAttachments((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            // Any non-zero byte counts as true; for example a native 2 reads as true, while the
            // setter writes only 1 or 0.
            bool __marshalledResult = __result != 0;
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setHasAttachments", Handle);
            CoreRT_TableDescription_setHasAttachments((IntPtr)this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe bool HasM
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getHasM", Handle);
            var __result = CoreRT_TableDescription_getHasM((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            bool __marshalledResult = __result != 0;
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setHasM", Handle);
            CoreRT_TableDescription_setHasM((IntPtr)this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe bool HasZ
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getHasZ", Handle);
            var __result = CoreRT_TableDescription_getHasZ((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            bool __marshalledResult = __result != 0;
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setHasZ", Handle);
            CoreRT_TableDescription_setHasZ((IntPtr)this, value ? (sbyte)1 : (sbyte)0, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe CoreSpatialReference SpatialReference
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getSpatialReference", Handle);
            var __result = CoreRT_TableDescription_getSpatialReference((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle);
            // Goes through the zero check in PrivateCreateFromHandle, so a table description with
            // no spatial reference reads as null.
            var __marshalledResult = CoreSpatialReference.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setSpatialReference", Handle);
            CoreRT_TableDescription_setSpatialReference((IntPtr)this, (IntPtr)value, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle);
        }
    }

    public unsafe string TableName
    {
        get
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_getTableName", Handle);
            var __result = CoreRT_TableDescription_getTableName((IntPtr)this, &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            // The native string result is turned into a managed string before the error check
            // runs.
            var __marshalledResult = Interop.ConvertString(__result);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
            return __marshalledResult;
        }

        set
        {
            IntPtr __outErrorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_TableDescription_setTableName", Handle);
            // The name setter uses a string-typed import declared at the end of the class, unlike
            // the handle-based setters above, and the marshaller converts the value to UTF-8.
            CoreRT_TableDescription_setTableName((IntPtr)this, Interop.PassStringToCore(value), &__outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle);
        }
    }

    /// <summary>
    /// The string-taking imports let the marshaller convert the managed string to UTF-8, so names
    /// with non-ASCII characters reach native code as multi-byte sequences.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_createSpatialWithName", ExactSpelling = true)]
    internal static extern unsafe IntPtr CoreRT_TableDescription_createSpatialWithName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr __spatialReference_native, CoreGeometryType __geometryType_native, IntPtr* __outErrorHandle_native);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_createWithName", ExactSpelling = true)]
    internal static extern unsafe IntPtr CoreRT_TableDescription_createWithName([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __name_native, IntPtr* __outErrorHandle_native);

    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_TableDescription_setTableName", ExactSpelling = true)]
    internal static extern unsafe void CoreRT_TableDescription_setTableName(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);
}
}
