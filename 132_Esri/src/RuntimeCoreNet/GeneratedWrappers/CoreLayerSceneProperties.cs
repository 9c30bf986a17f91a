/*
 * Wraps a native scene-properties object that holds an altitude offset, an altitude unit and a
 * surface placement. All three are read and written through native calls on the handle kept by the
 * base wrapper. Two public constructors create the native object, one empty and one seeded with a
 * surface placement. Each stores the returned handle, disposes at once if native code reported an
 * error, and then checks that error. Every getter and setter is one traced native call followed by
 * KeepAlive and an error check, and no value is cached in managed code.
 */
using System.Runtime.InteropServices;
using System;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CoreLayerSceneProperties : CoreWrapperBase
    {
        /// <summary>
        /// Every import ends with a pointer to an error slot that native code writes. Callers pass
        /// the address of an uninitialized local.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerSceneProperties_destroy(nint thisHandle, nint* outErrorHandle);
    

        /// <summary>
        /// The offset crosses the boundary as a plain double in both directions, with no
        /// conversion.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_getAltitudeOffset", ExactSpelling = true)]
        private static extern unsafe double CoreRT_LayerSceneProperties_getAltitudeOffset(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_setAltitudeOffset", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerSceneProperties_setAltitudeOffset(nint thisHandle, double value, nint* outErrorHandle);
    

        /// <summary>
        /// The unit travels as a raw handle. The getter wraps the handle it receives, and the
        /// setter passes the handle of the given unit.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_getAltitudeUnit", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerSceneProperties_getAltitudeUnit(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_setAltitudeUnit", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerSceneProperties_setAltitudeUnit(nint thisHandle, nint value, nint* outErrorHandle);
    

        /// <summary>
        /// The placement is returned and passed by value with no conversion step.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_getSurfacePlacement", ExactSpelling = true)]
        private static extern unsafe CoreSurfacePlacement CoreRT_LayerSceneProperties_getSurfacePlacement(nint thisHandle, nint* outErrorHandle);
    

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_setSurfacePlacement", ExactSpelling = true)]
        private static extern unsafe void CoreRT_LayerSceneProperties_setSurfacePlacement(nint thisHandle, CoreSurfacePlacement value, nint* outErrorHandle);
    
      
        /// <summary>
        /// Takes nothing but the error slot and is used by the parameterless constructor.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerSceneProperties_create(nint* outErrorHandle);

      
        /// <summary>
        /// Used by the constructor that takes a surface placement.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_LayerSceneProperties_createWithSurfacePlacement", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_LayerSceneProperties_createWithSurfacePlacement(CoreSurfacePlacement surfacePlacement, nint* outErrorHandle);


        /// <summary>
        /// Only stores a handle. The public constructors chain here with IntPtr.Zero and set the
        /// real handle after the native create call.
        /// </summary>
        private CoreLayerSceneProperties(IntPtr handle) : base(handle)
        {
        }

        
        /// <summary>
        /// Passing this where an nint is expected relies on a conversion from the wrapper to its
        /// native handle.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The trace entry opens before the destroy call, so HandleDestroyed can pair with it
            // through callId.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_destroy", this.Handle);
            CoreRT_LayerSceneProperties_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
    

        /// <summary>
        /// The class holds no native callbacks, so there is nothing to detach.
        /// </summary>
        protected override void DisposeCallbacks()
{
}

        /// <summary>
        /// A zero handle gives null, so an absent native object never becomes a wrapper around
        /// IntPtr.Zero.
        /// </summary>
        internal static CoreLayerSceneProperties PrivateCreateFromHandle(IntPtr handle)
{
    CoreLayerSceneProperties instance = null;
    if (handle != IntPtr.Zero)
    {
        instance = new CoreLayerSceneProperties(handle);
    }
    return instance;
}

/// <summary> Internal function used for marshalling source generated code. </summary>
internal static CoreLayerSceneProperties PrivateCreateFromHandleInternal_CoreLayerSceneProperties(IntPtr handle)
{
    // Wraps every handle, including IntPtr.Zero, without the null mapping done by
    // PrivateCreateFromHandle.
    return new CoreLayerSceneProperties(handle);
}
    /// <summary>
    /// Constructor to create a new empty instance. You are responsible for calling Dispose() on this object when done.
    /// </summary>
    public unsafe CoreLayerSceneProperties() : this(IntPtr.Zero)
    {
        IntPtr __result_native;
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_create", IntPtr.Zero);
          __result_native = CoreRT_LayerSceneProperties_create(&__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
        // The handle is stored before the error check, so Dispose below can release an object that
        // native code returned along with an error.
        SetHandle(__result_native);
        // Example: if native code writes a non-zero error handle, Dispose runs first and
        // CheckError then gets that same handle.
        if(__outErrorHandle_native != IntPtr.Zero)
        {
            Dispose();
        }
        // The check comes last, so the wrapper is already disposed when a failure is reported.
        Interop.CheckError(__outErrorHandle_native, true);
      
    }
          

    /// <summary>
    /// Constructor to create a new instance with the given surface placement. You are responsible for calling Dispose() on this object when done.
    /// </summary>
    public unsafe CoreLayerSceneProperties(CoreSurfacePlacement surfacePlacement) : this(IntPtr.Zero)
    {
        IntPtr __result_native;
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_createWithSurfacePlacement", IntPtr.Zero);
          __result_native = CoreRT_LayerSceneProperties_createWithSurfacePlacement(surfacePlacement, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_native);
        // Stored before the check, for the same reason as in the parameterless constructor.
        SetHandle(__result_native);
        if(__outErrorHandle_native != IntPtr.Zero)
        {
            Dispose();
        }
        // The check runs after Dispose, so a failed creation leaves no live native object behind
        // this wrapper.
        Interop.CheckError(__outErrorHandle_native, true);
      
    }
          


/// <summary>
/// No range check is done here. Any double goes straight to native code, which can signal a problem
/// only through the error slot.
/// </summary>
public unsafe double AltitudeOffset
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_getAltitudeOffset", Handle);
        double ret__result = CoreRT_LayerSceneProperties_getAltitudeOffset(this, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        // Keeps the wrapper reachable until native code returns, so its handle is not released
        // mid-call.
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
    set
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_setAltitudeOffset", Handle);
          // The new value goes straight to native code, and nothing is stored on the managed side.
          CoreRT_LayerSceneProperties_setAltitudeOffset(this, value, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
    }
}
        


        /// <summary>
        /// Internal, unlike the other two properties. Each read wraps the returned handle through
        /// CoreLinearUnit.PrivateCreateFromHandle, which gives null when native code returns zero.
        /// </summary>
        internal unsafe CoreLinearUnit AltitudeUnit
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_getAltitudeUnit", Handle);
        IntPtr nativeValue_getAltitudeUnit= CoreRT_LayerSceneProperties_getAltitudeUnit(this, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, nativeValue_getAltitudeUnit, __outErrorHandle_native);
        CoreLinearUnit ret__result = CoreLinearUnit.PrivateCreateFromHandle(nativeValue_getAltitudeUnit);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
    set
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_setAltitudeUnit", Handle);
          // The unit is passed where an nint is expected, which relies on a conversion on its
          // wrapper type.
          CoreRT_LayerSceneProperties_setAltitudeUnit(this, value, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        // The unit wrapper is kept alive as well, because only its handle was handed to native
        // code.
        GC.KeepAlive(value);
        Interop.CheckError(__outErrorHandle_native, true);
    }
}
        



        /// <summary>
        /// The enumeration value is read and written directly through native code, with no managed
        /// copy.
        /// </summary>
        public unsafe CoreSurfacePlacement SurfacePlacement
{
    get
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_getSurfacePlacement", Handle);
        CoreSurfacePlacement ret__result = CoreRT_LayerSceneProperties_getSurfacePlacement(this, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
        return ret__result;
    }
    set
    {
        IntPtr __outErrorHandle_native;
        long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LayerSceneProperties_setSurfacePlacement", Handle);
          // The setter follows the same order as the other setters: trace, call, close trace,
          // KeepAlive, then the error check.
          CoreRT_LayerSceneProperties_setSurfacePlacement(this, value, &__outErrorHandle_native);
        InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);
        GC.KeepAlive(this);
        Interop.CheckError(__outErrorHandle_native, true);
    }
}
        
    }
}
