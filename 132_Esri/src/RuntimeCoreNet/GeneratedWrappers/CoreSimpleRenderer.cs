/*
 * Wraps a native simple renderer, which holds one symbol plus description and label strings. It
 * follows the same call pattern as the marker symbol wrapper: one native call per member, an
 * error-handle out-pointer, InteropTrace logging, GC.KeepAlive, then Interop.CheckError. Returned
 * symbol handles map back to wrappers through CoreSymbol.PrivateCreateFromHandle. Strings are read
 * through Interop.ConvertString on a CoreInteropString result. They are written through two
 * separately declared DllImport functions that marshal the value as UTF-8.
 */
using System.Runtime.InteropServices;
using System.Text.Json.Serialization;
using System;

namespace RuntimeCoreNet.GeneratedWrappers;
internal sealed partial class CoreSimpleRenderer : CoreRenderer
{
    /// <summary>
    /// Used by the public constructors with IntPtr.Zero; the handle is set only after the native
    /// create call.
    /// </summary>
    private CoreSimpleRenderer(System.IntPtr handle) : base(handle)
    {
    }
    /// <summary>
    /// Wraps an existing native renderer whose instance id was already read.
    /// </summary>
    private CoreSimpleRenderer(System.IntPtr handle, long instanceId) : base(handle, instanceId)
    {
    }

    /// <summary>
    /// Returns null for a zero handle. Otherwise it reuses the wrapper found in CoreRenderer's
    /// reference table for that instance id when it is a CoreSimpleRenderer, and builds a new one
    /// if not.
    /// </summary>
    internal static CoreSimpleRenderer? PrivateCreateFromHandle(System.IntPtr handle)
    {
        CoreSimpleRenderer? returnValue = null;
        if (handle != System.IntPtr.Zero)
        {
            long instanceId = CoreRenderer.GetCoreInstanceId(handle);
            returnValue = CoreRenderer.FromReferenceTable(handle, instanceId) as CoreSimpleRenderer;
            returnValue ??= new CoreSimpleRenderer(handle, instanceId);
        }
        return returnValue;
    }

    /// <summary>
    /// Constructs unconditionally, with no zero check and no table lookup, so the handle and id
    /// must be valid and belong together.
    /// </summary>
    internal static CoreSimpleRenderer PrivateCreateFromHandleInternal_CoreSimpleRenderer(System.IntPtr handle, long instanceId) => new CoreSimpleRenderer(handle, instanceId);

    public unsafe CoreSimpleRenderer() : this(System.IntPtr.Zero)
    {
        System.IntPtr _handle;
        System.IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_create", System.IntPtr.Zero);
        _handle = CoreRT_SimpleRenderer_create(&__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, _handle, __outErrorHandle_native);
        // The handle is set before the error test so Dispose can release a native object created
        // alongside an error.
        SetHandle(_handle);
        if (__outErrorHandle_native != System.IntPtr.Zero)
        {
            Dispose();
        }
        // If this throws, RegisterInstance below is skipped for the failed renderer.
        Interop.CheckError(__outErrorHandle_native);
        RegisterInstance(_handle);
    }
    

    /// <summary>
    /// Creates the renderer with its symbol in one native call, passing the symbol as its handle.
    /// </summary>
    public unsafe CoreSimpleRenderer(CoreSymbol symbol) : this(System.IntPtr.Zero)
    {
        System.IntPtr _handle;
        System.IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_createWithSymbol", System.IntPtr.Zero);
        _handle = CoreRT_SimpleRenderer_createWithSymbol(symbol /* class */, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, _handle, __outErrorHandle_native);
        // The symbol is kept reachable until the native call returns, since only its handle was
        // passed.
        GC.KeepAlive(symbol);
        SetHandle(_handle);
        if (__outErrorHandle_native != System.IntPtr.Zero)
        {
            Dispose();
        }
        Interop.CheckError(__outErrorHandle_native);
        RegisterInstance(_handle);
    }
    

    public unsafe string Description
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_getDescription", this.Handle);
            // The native call and string conversion happen in one expression, before tracing ends
            // and before the error check, so a failed call still goes through ConvertString.
            string __retVal_marshaled = Interop.ConvertString(CoreRT_SimpleRenderer_getDescription(this /* class */, &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_marshaled;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_setDescription", this.Handle);
            // PassStringToCore's result goes to a string parameter marshaled as a null-terminated
            // UTF-8 string.
            SetDescriptionNative(this /* class */, Interop.PassStringToCore(value), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    public unsafe string Label
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_getLabel", this.Handle);
            // Same read path as Description, using the label entry point.
            string __retVal_marshaled = Interop.ConvertString(CoreRT_SimpleRenderer_getLabel(this /* class */, &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_marshaled;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_setLabel", this.Handle);
            // Same write path as Description, through SetLabelNative.
            SetLabelNative(this /* class */, Interop.PassStringToCore(value), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
        }
    }

    /// <summary>
    /// Typed as the base CoreSymbol, so any symbol wrapper can be assigned, and the getter returns
    /// whatever wrapper the lookup yields for the native symbol.
    /// </summary>
    public unsafe CoreSymbol Symbol
    {
        get
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_getSymbol", this.Handle);
            System.IntPtr __retVal_native = CoreRT_SimpleRenderer_getSymbol(this /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __retVal_native, __outErrorHandle_native);
            // Uses CoreSymbol's lookup rather than a concrete type's, so the wrapper's runtime
            // type depends on what the reference table holds.
            var __retVal_marshaled = CoreSymbol.PrivateCreateFromHandle(__retVal_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native);
            return __retVal_marshaled;
        }
        set
        {
            System.IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SimpleRenderer_setSymbol", this.Handle);
            CoreRT_SimpleRenderer_setSymbol(this /* class */, value /* class */, &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            // The assigned symbol is kept alive through the call because native code received only
            // its handle.
            GC.KeepAlive(value);
            Interop.CheckError(__outErrorHandle_native);
        }
    }
        
    /// <summary>
    /// Each entry point takes the receiver handle first, except the creators, and an error-handle
    /// pointer last.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_create", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleRenderer_create(IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_createWithSymbol", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleRenderer_createWithSymbol(System.IntPtr symbol, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_getDescription", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreInteropString CoreRT_SimpleRenderer_getDescription(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_getLabel", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe CoreInteropString CoreRT_SimpleRenderer_getLabel(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_getSymbol", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe System.IntPtr CoreRT_SimpleRenderer_getSymbol(System.IntPtr thisHandle, IntPtr* outErrorHandle);
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_setSymbol", ExactSpelling = true)]
    [LibraryImport("RuntimeCoreNet200_8_2.dll")]
    private static extern unsafe void CoreRT_SimpleRenderer_setSymbol(System.IntPtr thisHandle, System.IntPtr value, IntPtr* outErrorHandle);
    /// <summary>
    /// Declared separately and internal, with MarshalAs LPUTF8Str on the string, so the runtime
    /// converts value to UTF-8 for the call.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_setDescription", ExactSpelling = true)]
    internal static extern unsafe void SetDescriptionNative(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);
    /// <summary>
    /// Same shape as SetDescriptionNative, used by the Label setter.
    /// </summary>
    [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_SimpleRenderer_setLabel", ExactSpelling = true)]
    internal static extern unsafe void SetLabelNative(System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, System.IntPtr* __outErrorHandle_native);
}
