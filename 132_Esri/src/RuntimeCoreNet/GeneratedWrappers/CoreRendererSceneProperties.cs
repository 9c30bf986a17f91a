/*
 * Wraps a native renderer scene-properties object in a managed class so .NET code can read and set
 * its extrusion expression and mode and its heading, pitch and roll expressions. Every constructor
 * and property accessor follows the same sequence: open a trace entry, call the native export with
 * a pointer to a local error slot, close the trace entry, keep the wrapper reachable until the
 * call has returned, then pass the error slot to Interop.CheckError. Each public constructor first
 * chains to the private handle constructor with a zero handle. It stores the real handle only
 * after the native create call returns.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreRendererSceneProperties : CoreWrapperBase
    {
        // DLL Imports
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe IntPtr CoreRT_RendererSceneProperties_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Frees the native object. In this class it is called only from PrivateDestroyHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RendererSceneProperties_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The string getters return a CoreInteropString, which each call site turns into a managed
        /// string with Interop.ConvertString.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RendererSceneProperties_getExtrusionExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        /// <summary>
        /// The mode crosses the boundary as the CoreExtrusionMode value itself, with no conversion
        /// on either side.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe CoreExtrusionMode CoreRT_RendererSceneProperties_getExtrusionMode(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RendererSceneProperties_getHeadingExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RendererSceneProperties_getPitchExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        private static extern unsafe CoreInteropString CoreRT_RendererSceneProperties_getRollExpression(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_RendererSceneProperties_setExtrusionMode(IntPtr thisHandle, CoreExtrusionMode value, IntPtr* outErrorHandle);

        /// <summary>
        /// The LPUTF8Str attribute marshals the string parameter as UTF-8 and takes precedence over
        /// the CharSet.Unicode setting for that parameter.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe IntPtr CoreRT_RendererSceneProperties_createWithExtrusionProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __extrusionExpression_native, CoreExtrusionMode __extrusionMode_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// All three parameters are strings in heading, pitch, roll order, so swapping two
        /// arguments would compile and assign an expression to the wrong axis.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe IntPtr CoreRT_RendererSceneProperties_createWithRotationProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __headingExpression_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __pitchExpression_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __rollExpression_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// The four expression setters share one signature: handle, UTF-8 string, error slot.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe void CoreRT_RendererSceneProperties_setExtrusionExpression(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe void CoreRT_RendererSceneProperties_setHeadingExpression(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe void CoreRT_RendererSceneProperties_setPitchExpression(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        [DllImport("RuntimeCoreNet200_8_2.dll", CharSet = CharSet.Unicode)]
        internal static extern unsafe void CoreRT_RendererSceneProperties_setRollExpression(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);


        // Constructors
        private CoreRendererSceneProperties(IntPtr handle) : base(handle)
        {
        }

        // Destroy function
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            // The returned call id pairs this begin entry with the HandleDestroyed entry written
            // after the native destroy.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_destroy", Handle);
            // The error slot comes from the caller, so any failure is written to the base class's
            // slot rather than checked here.
            CoreRT_RendererSceneProperties_destroy((IntPtr)this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        // Dispose callbacks
        protected override void DisposeCallbacks()
        {
        }

        // Conversion factory functions
        internal static CoreRendererSceneProperties? PrivateCreateFromHandle(IntPtr handle)
        {
            // Starts as null so that a zero handle, meaning no native object, yields null rather
            // than a wrapper around nothing.
            CoreRendererSceneProperties? result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreRendererSceneProperties(handle);
            }
            return result;
        }

        /// <summary>
        /// Unlike PrivateCreateFromHandle, this has no zero check, so a zero handle still produces
        /// a wrapper instead of null.
        /// </summary>
        internal static CoreRendererSceneProperties PrivateCreateFromHandleInternal_CoreRendererSceneProperties(IntPtr handle)
        {
            CoreRendererSceneProperties result = new CoreRendererSceneProperties(handle);
            return result;
        }

        // Constructors
        public unsafe CoreRendererSceneProperties() :
            this(IntPtr.Zero)
        {
            // The chained private constructor has already set a zero handle; this body creates the
            // native object and installs its handle.
            IntPtr outException;
            // No native object exists yet, so the trace entry is opened with IntPtr.Zero instead
            // of Handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_create", IntPtr.Zero);
            IntPtr handleResult = CoreRT_RendererSceneProperties_create(&outException);
            // Logs the new handle and the error slot together under the same call id.
            InteropTrace.Log.EndNativeCall(callId, handleResult, outException);
            // The handle is stored before the error test so that Dispose below acts on whatever
            // handle the native create returned.
            SetHandle(handleResult);
            // On a native error, the wrapper is disposed before the error reaches CheckError, so a
            // failing constructor does not leave the returned handle attached to a live wrapper.
            if (outException != IntPtr.Zero)
            {
                Dispose();
            }
            // CheckError runs on both paths; only the Dispose depends on the error slot.
            Interop.CheckError(outException);
        }

        /// <summary>
        /// Sets the extrusion expression and mode in a single native create call, with the same
        /// store, dispose-on-error, then check order as the parameterless constructor.
        /// </summary>
        public unsafe CoreRendererSceneProperties(string extrusionExpression, CoreExtrusionMode extrusionMode) :
            this(IntPtr.Zero)
        {
            IntPtr __outException;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_createWithExtrusionProperties", IntPtr.Zero);
            // The expression goes through Interop.PassStringToCore before the UTF-8 marshaling
            // done by the import.
            IntPtr __result = CoreRT_RendererSceneProperties_createWithExtrusionProperties(Interop.PassStringToCore(extrusionExpression), extrusionMode, &__outException);
            InteropTrace.Log.EndNativeCall(callId, __result, __outException);
            // Must stay before the error test for the same reason as in the parameterless
            // constructor: Dispose needs the handle in place.
            SetHandle(__result);
            if (__outException != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outException);
        }

        /// <summary>
        /// Sets all three rotation expressions in one native create call, with the same store,
        /// dispose-on-error, then check order.
        /// </summary>
        public unsafe CoreRendererSceneProperties(string headingExpression, string pitchExpression, string rollExpression) :
            this(IntPtr.Zero)
        {
            IntPtr __outException;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_createWithRotationProperties", IntPtr.Zero);
            // The three PassStringToCore calls are evaluated left to right, all before the single
            // native call.
            IntPtr __result = CoreRT_RendererSceneProperties_createWithRotationProperties(Interop.PassStringToCore(headingExpression), Interop.PassStringToCore(pitchExpression), Interop.PassStringToCore(rollExpression), &__outException);
            InteropTrace.Log.EndNativeCall(callId, __result, __outException);
            SetHandle(__result);
            if (__outException != IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__outException);
        }


        // Public property members
        public unsafe string ExtrusionExpression
        {
            // Each read goes to the native object, and nothing is cached on the managed side, so a
            // value set through any wrapper of the same handle shows up on the next read.
            get
            {
                IntPtr __outException;
                // Handle is passed to the trace so entries can be grouped by native object.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_getExtrusionExpression", Handle);
                // The string is converted before the trace closes and before the error check, so
                // ConvertString runs even when the native call reported an error.
                string __result = Interop.ConvertString(CoreRT_RendererSceneProperties_getExtrusionExpression((IntPtr)this, &__outException));
                // Only a string comes back, so IntPtr.Zero is logged as the result instead of a
                // handle.
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                // Before this line the wrapper is used only through its raw handle, so KeepAlive
                // stops the garbage collector from treating it as unreachable while the native
                // call runs.
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
            set
            {
                // Setters follow the getter sequence but return nothing.
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_setExtrusionExpression", Handle);
                // The new value goes through PassStringToCore and is then marshaled as UTF-8.
                CoreRT_RendererSceneProperties_setExtrusionExpression((IntPtr)this, Interop.PassStringToCore(value), &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
            }
        }
        public unsafe CoreExtrusionMode ExtrusionMode
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_getExtrusionMode", Handle);
                // The enum comes back directly, so no conversion step sits between the call and
                // the trace.
                CoreExtrusionMode __result = CoreRT_RendererSceneProperties_getExtrusionMode((IntPtr)this, &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
            set
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_setExtrusionMode", Handle);
                // The enum value is passed through unchanged. Any range check on it is left to the
                // native side and reported through the error slot.
                CoreRT_RendererSceneProperties_setExtrusionMode((IntPtr)this, value, &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
            }
        }
        public unsafe string HeadingExpression
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_getHeadingExpression", Handle);
                // Same read sequence as ExtrusionExpression: call, convert, trace, keep alive,
                // check.
                string __result = Interop.ConvertString(CoreRT_RendererSceneProperties_getHeadingExpression((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
            set
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_setHeadingExpression", Handle);
                // Heading, pitch and roll setters each change one axis and leave the other two
                // expressions untouched.
                CoreRT_RendererSceneProperties_setHeadingExpression((IntPtr)this, Interop.PassStringToCore(value), &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
            }
        }
        public unsafe string PitchExpression
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_getPitchExpression", Handle);
                // Same read sequence as the heading getter, against the pitch export.
                string __result = Interop.ConvertString(CoreRT_RendererSceneProperties_getPitchExpression((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
            set
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_setPitchExpression", Handle);
                // Same write sequence as the heading setter, against the pitch export.
                CoreRT_RendererSceneProperties_setPitchExpression((IntPtr)this, Interop.PassStringToCore(value), &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
            }
        }
        public unsafe string RollExpression
        {
            get
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_getRollExpression", Handle);
                // Same read sequence as the heading getter, against the roll export.
                string __result = Interop.ConvertString(CoreRT_RendererSceneProperties_getRollExpression((IntPtr)this, &__outException));
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
                return __result;
            }
            set
            {
                IntPtr __outException;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_RendererSceneProperties_setRollExpression", Handle);
                // Same write sequence as the heading setter, against the roll export.
                CoreRT_RendererSceneProperties_setRollExpression((IntPtr)this, Interop.PassStringToCore(value), &__outException);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outException);
                GC.KeepAlive(this);
                Interop.CheckError(__outException);
            }
        }
    }
}
