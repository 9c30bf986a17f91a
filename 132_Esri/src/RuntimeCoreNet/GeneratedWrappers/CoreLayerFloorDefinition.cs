/*
 * Wraps a native floor-definition object, which holds a floor field name, behind a handle owned by
 * the base wrapper. A new native object comes from the public constructor, which passes a field
 * name to native code. An existing handle is wrapped by FromJSON or by the two handle factories.
 * Each accessor opens a trace entry, makes one native call, closes the entry, keeps the wrapper
 * reachable and only then checks the error handle that the call filled in. PrivateDestroyHandle
 * holds the class's only call to the native destroy function.
 */
using System.Runtime.InteropServices;
using System;

// okay to readonly
#pragma warning disable IDE0044
#pragma warning disable CA1014
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// FromJSON and ToJSON supply the JSON side, and both leave all parsing and writing to native
    /// code.
    /// </summary>
    internal sealed class CoreLayerFloorDefinition : CoreWrapperBase, ICoreJSONSerializable
    {
        /// <summary>
        /// Every import ends with a pointer to an error slot that native code writes. Callers pass
        /// the address of a local they never initialize, so they rely on native code setting it.
        /// ExactSpelling stops the runtime from probing suffixed entry-point names.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerFloorDefinition_destroy(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// Returns a CoreInteropString rather than a managed string, and callers convert it with
        /// Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_getFloorField", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LayerFloorDefinition_getFloorField(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// The import still binds, but any use draws a compiler warning that points callers to
        /// ToJSON.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_getUnknownJSON", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerFloorDefinition_getUnknownJSON(nint thisHandle, nint* outErrorHandle);
    

        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_getUnsupportedJSON", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerFloorDefinition_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// Static and internal because no instance exists yet. LPUTF8Str marshals the JSON text to
        /// native code as UTF-8.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_fromJSON", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_LayerFloorDefinition_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __json_native, nint* __outErrorHandle_native);


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_toJSON", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_LayerFloorDefinition_toJSON(nint thisHandle, nint* outErrorHandle);

      
        /// <summary>
        /// Uses the same UTF-8 marshalling for the field name and is called only by the public
        /// constructor.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerFloorDefinition_createWithProperties", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_LayerFloorDefinition_createWithProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __floorField_native, nint* __outErrorHandle_native);


        /// <summary>
        /// Only stores an existing handle and does no native work. The public constructor therefore
        /// chains here with IntPtr.Zero and sets the real handle afterwards.
        /// </summary>
        private CoreLayerFloorDefinition(IntPtr handle) : base(handle)
        {
        }

        
        /// <summary>
        /// Passing this where an nint is expected relies on a conversion from the wrapper to its
        /// native handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace entry opens before the destroy call, so HandleDestroyed can be matched to
            // it through callId.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_destroy", this.Handle);
            CoreRT_LayerFloorDefinition_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
    

        /// <summary>
        /// The class holds no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
{
}

        /// <summary>
        /// Maps a zero handle to null. A native call that returned no object therefore gives
        /// callers null, not a wrapper around IntPtr.Zero.
        /// </summary>
        internal static CoreLayerFloorDefinition PrivateCreateFromHandle(IntPtr handle)
{
    CoreLayerFloorDefinition instance = null;
    if (handle != IntPtr.Zero)
    {
        instance = new CoreLayerFloorDefinition(handle);
    }
    return instance;
}

/// <summary> Internal function used for marshalling source generated code. </summary>
internal static CoreLayerFloorDefinition PrivateCreateFromHandleInternal_CoreLayerFloorDefinition(IntPtr handle)
{
    // Unlike PrivateCreateFromHandle, this wraps even IntPtr.Zero and gives an instance whose
    // handle is zero.
    return new CoreLayerFloorDefinition(handle);
}
    /// <summary>
    /// Constructor to create a new instance. You are responsible for calling Dispose() on this object when done.
    /// </summary>
    public unsafe CoreLayerFloorDefinition(string floorField) : this(IntPtr.Zero)
    {
        IntPtr __result_native;
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_createWithProperties", IntPtr.Zero);
          __result_native = CoreRT_LayerFloorDefinition_createWithProperties(Interop.PassStringToCore(floorField), &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
        // The handle is stored before the error check, so a handle returned together with an error
        // can still be released by Dispose below.
        SetHandle(__result_native);
        // Example: native code writes a non-zero error handle, so Dispose runs first and
        // CheckError then receives that same non-zero handle.
        if(__outErrorHandle_native != IntPtr.Zero)
        {
            Dispose();
        }
        // Runs last, so the wrapper is already disposed if an error is being reported.
        Interop.CheckError(__outErrorHandle_native, true);
      
    }
          


/// <summary>
/// Reads the name from native code on every access, and the wrapper caches nothing.
/// </summary>
public unsafe string FloorField
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_getFloorField", Handle);
        string ret__result = Interop.ConvertString(CoreRT_LayerFloorDefinition_getFloorField(this, &__outErrorHandle_native));
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        // Keeps this wrapper reachable until the native call has returned, so it cannot be
        // collected while its handle is in use.
        GC.KeepAlive(this);
        // The error is checked after the trace entry closes, so the call is logged whether or not
        // it failed.
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
}
        



        /// <summary>
        /// Each read wraps the returned handle through CoreDictionary.PrivateCreateFromHandle,
        /// which gives null when native code returns zero.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe CoreDictionary UnknownJSON
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_getUnknownJSON", Handle);
        IntPtr nativeValue_getUnknownJSON= CoreRT_LayerFloorDefinition_getUnknownJSON(this, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getUnknownJSON, __outErrorHandle_native);
        CoreDictionary ret__result = CoreDictionary.PrivateCreateFromHandle(nativeValue_getUnknownJSON);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
}
        



        /// <summary>
        /// Works like UnknownJSON, using the matching native getter and the same null-on-zero
        /// wrapping.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
public unsafe CoreDictionary UnsupportedJSON
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_getUnsupportedJSON", Handle);
        IntPtr nativeValue_getUnsupportedJSON= CoreRT_LayerFloorDefinition_getUnsupportedJSON(this, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getUnsupportedJSON, __outErrorHandle_native);
        CoreDictionary ret__result = CoreDictionary.PrivateCreateFromHandle(nativeValue_getUnsupportedJSON);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
}
        



        /// <summary>
        /// Static, so the trace records IntPtr.Zero as its target. The wrapper is built before the
        /// error check, and a zero result becomes null through PrivateCreateFromHandle.
        /// </summary>
        public static unsafe CoreLayerFloorDefinition FromJSON(string json)
        {
            
            
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_fromJSON", IntPtr.Zero);
              IntPtr __result_native = CoreRT_LayerFloorDefinition_fromJSON(Interop.PassStringToCore(json), &__outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
            CoreLayerFloorDefinition ret = CoreLayerFloorDefinition.PrivateCreateFromHandle(__result_native);
            Interop.CheckError(__outErrorHandle_native, true);
            return ret;
          
        }

        /// <summary>
        /// Native code writes the whole JSON text, and the interop string is converted to a managed
        /// string before the error check.
        /// </summary>
        public unsafe string ToJSON()
        {
            
            
            IntPtr __outErrorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerFloorDefinition_toJSON", Handle);
              string ret = Interop.ConvertString(CoreRT_LayerFloorDefinition_toJSON(this, &__outErrorHandle_native));
            InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__outErrorHandle_native, true);
            return ret;
          
        }
    }
}
#pragma warning restore IDE0044
#pragma warning restore CA1014
