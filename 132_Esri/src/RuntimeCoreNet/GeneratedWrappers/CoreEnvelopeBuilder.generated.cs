/*
 * Wraps a native envelope builder exported by RuntimeCoreNet200_8_2.dll, so managed code can
 * create the builder, read and set its X, Y, Z and M bounds, and reshape it in place. Every
 * wrapper member follows one sequence. It opens a trace entry, calls the native function with the
 * builder's handle and the address of a local error slot, and closes the trace with the result and
 * the error. It then keeps the managed arguments reachable and passes the error slot to
 * Interop.CheckError. The constructors chain through the private handle constructor with a zero
 * handle and adopt the native result afterwards. The static constructor runs an environment hook
 * before the type is first used.
 */
using System; using System.Runtime.InteropServices;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Declares no fields of its own: all bounds live on the native side. Each property read is
    /// therefore a fresh native call, and two reads can differ if a mutating method ran between
    /// them.
    /// </summary>
    internal   sealed class CoreEnvelopeBuilder : CoreGeometryBuilder {
        /// <summary>
        /// Each import binds one exported entry point by its exact name; ExactSpelling = true stops
        /// the runtime from probing for A- or W-suffixed variants. Every function takes a trailing
        /// IntPtr* that the native side fills with an error handle, and only the wrappers below
        /// read it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getHeight", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getHeight(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getWidth", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getWidth(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getCenter", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_getCenter(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getDepth", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getDepth(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getMMax", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getMMax(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getMMin", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getMMin(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getXMax", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getXMax(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getXMin", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getXMin(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getYMax", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getYMax(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getYMin", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getYMin(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getZMax", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getZMax(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_getZMin", ExactSpelling = true)]
        private static extern unsafe double CoreRT_EnvelopeBuilder_getZMin(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_adjustForWrapAround", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_adjustForWrapAround(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_centerAt", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_centerAt(IntPtr thisHandle, IntPtr point, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_changeAspectRatio", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_changeAspectRatio(IntPtr thisHandle, double width, double height, IntPtr *outErrorHandle);
        /// <summary>
        /// The create functions take no thisHandle because no builder exists yet. The handle they
        /// return is adopted by the public constructors through SetHandle.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_createFromCenterPoint", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_createFromCenterPoint(IntPtr center, double width, double height, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_createFromCenterPointAndDepth", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_createFromCenterPointAndDepth(IntPtr center, double width, double height, double depth, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_createFromEnvelope", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_createFromEnvelope(IntPtr envelope, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_createFromSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_createFromSpatialReference(IntPtr spatialReference, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_expand", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_expand(IntPtr thisHandle, double factor, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_expandAtAnchor", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_expandAtAnchor(IntPtr thisHandle, IntPtr anchor, double factor, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_normalize", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_normalize(IntPtr thisHandle, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_normalizeToEnvelope", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_normalizeToEnvelope(IntPtr thisHandle, IntPtr envelope, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_offsetBy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_offsetBy(IntPtr thisHandle, double offsetX, double offsetY, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setM", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setM(IntPtr thisHandle, double mMin, double mMax, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setMMax", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setMMax(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setMMin", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setMMin(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setXMax", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setXMax(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setXMin", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setXMin(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        /// <summary>
        /// Takes the four bounds in xMin, yMin, xMax, yMax order, the same order SetXY forwards
        /// them in.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setXY", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setXY(IntPtr thisHandle, double xMin, double yMin, double xMax, double yMax, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setYMax", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setYMax(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setYMin", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setYMin(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setZ", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setZ(IntPtr thisHandle, double zMin, double zMax, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setZMax", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setZMax(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_setZMin", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_setZMin(IntPtr thisHandle, double value, IntPtr *outErrorHandle);
        /// <summary>
        /// Also has no thisHandle. The hasZ and hasM flags cross as sbyte, which
        /// ToEnvelopeFromValues fills with 1 or 0.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_toEnvelopeFromValues", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_EnvelopeBuilder_toEnvelopeFromValues(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax, sbyte hasZ, sbyte hasM, IntPtr spatialReference, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_unionWithEnvelope", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_unionWithEnvelope(IntPtr thisHandle, IntPtr envelope, IntPtr *outErrorHandle);
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_EnvelopeBuilder_unionWithPoint", ExactSpelling = true)]
        private static extern unsafe void CoreRT_EnvelopeBuilder_unionWithPoint(IntPtr thisHandle, IntPtr point, IntPtr *outErrorHandle);
        /// <summary>
        /// Passes the handle to the base unchanged, including IntPtr.Zero. The public constructors
        /// chain here with zero and set the real handle only after the native create call has
        /// returned.
        /// </summary>
        private CoreEnvelopeBuilder(IntPtr handle) : base(handle) { }
        /// <summary>
        /// A static constructor runs once, before the first instance is built or any static member
        /// is used. The environment hook therefore precedes every native call made through this
        /// class, including ToEnvelopeFromValues and the factory methods.
        /// </summary>
        static CoreEnvelopeBuilder() { Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper(); }
        /// <summary>
        /// Returns null for a zero handle instead of a wrapper around nothing. Any nonzero handle
        /// gets a new wrapper on every call, so passing the same handle twice gives two wrappers
        /// sharing one native builder.
        /// </summary>
        internal static CoreEnvelopeBuilder? PrivateCreateFromHandle(IntPtr handle) { CoreEnvelopeBuilder? result = null; if (handle != IntPtr.Zero) { result = new CoreEnvelopeBuilder(handle); } return result; }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, has no zero check: a zero handle yields a wrapper whose
        /// handle is zero, so it suits only callers that already know the handle is nonzero.
        /// </summary>
        internal static CoreEnvelopeBuilder PrivateCreateFromHandleInternal_CoreEnvelopeBuilder(IntPtr handle) { return new CoreEnvelopeBuilder(handle); }
        /// <summary>
        /// Creates the native builder from a center point plus width and height; the point crosses
        /// by its native handle.
        /// </summary>
        public CoreEnvelopeBuilder(CorePoint center, double width, double height) : this(IntPtr.Zero) {
        // The trace opens with a zero handle because this wrapper has none yet.
        // GC.KeepAlive(center) keeps the point reachable until the native call has returned, so
        // finalization cannot release its handle mid-call. SetHandle adopts the result even on
        // failure. If the error slot is nonzero, Dispose runs before Interop.CheckError sees the
        // error, so the half-built wrapper is disposed before the failure surfaces.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_createFromCenterPoint", IntPtr.Zero); IntPtr errorHandle; IntPtr __result = CoreRT_EnvelopeBuilder_createFromCenterPoint((IntPtr)center, width, height, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __result, errorHandle); GC.KeepAlive(center);  SetHandle(__result); if (errorHandle != IntPtr.Zero) { Dispose(); }  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Same as the three-argument constructor but adds a depth for the third dimension, sent
        /// through a separate native entry point.
        /// </summary>
        public CoreEnvelopeBuilder(CorePoint center, double width, double height, double depth) : this(IntPtr.Zero) {
        // Same ordering as the other constructors: trace, create, keep the center alive, adopt the
        // handle, dispose on a nonzero error, then check the error.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_createFromCenterPointAndDepth", IntPtr.Zero); IntPtr errorHandle; IntPtr __result = CoreRT_EnvelopeBuilder_createFromCenterPointAndDepth((IntPtr)center, width, height, depth, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __result, errorHandle); GC.KeepAlive(center);  SetHandle(__result); if (errorHandle != IntPtr.Zero) { Dispose(); }  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Starts the builder from an existing envelope. Only the envelope's handle crosses, so the
        /// managed envelope must stay alive until the call returns.
        /// </summary>
        public CoreEnvelopeBuilder(CoreEnvelope envelope) : this(IntPtr.Zero) {
        // GC.KeepAlive(envelope) comes after the native call for that reason. The failure path
        // still disposes before Interop.CheckError, as in the center-point constructors.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_createFromEnvelope", IntPtr.Zero); IntPtr errorHandle; IntPtr __result = CoreRT_EnvelopeBuilder_createFromEnvelope((IntPtr)envelope, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __result, errorHandle); GC.KeepAlive(envelope);  SetHandle(__result); if (errorHandle != IntPtr.Zero) { Dispose(); }  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Starts the builder from a spatial reference alone, with no coordinates passed from
        /// managed code.
        /// </summary>
        public CoreEnvelopeBuilder(CoreSpatialReference spatialReference) : this(IntPtr.Zero) {
        // Follows the same adopt-then-dispose-on-error sequence, keeping the spatial reference
        // alive across the call.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_createFromSpatialReference", IntPtr.Zero); IntPtr errorHandle; IntPtr __result = CoreRT_EnvelopeBuilder_createFromSpatialReference((IntPtr)spatialReference, &errorHandle); InteropTrace.Log.EndNativeCall(callId, __result, errorHandle); GC.KeepAlive(spatialReference);  SetHandle(__result); if (errorHandle != IntPtr.Zero) { Dispose(); }  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Read-only: no setter is declared. Move the center with CenterAt instead.
        /// </summary>
        public CorePoint Center {
        // Unlike the double getters, this passes the returned pointer to EndNativeCall so the
        // trace records it. The pointer is wrapped by CorePoint.PrivateCreateFromHandle before the
        // error is checked.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getCenter", Handle); IntPtr errorHandle; IntPtr _result = CoreRT_EnvelopeBuilder_getCenter((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, _result, errorHandle); var __result = CorePoint.PrivateCreateFromHandle(_result);  GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } }
        /// <summary>
        /// Read-only; no setter is declared.
        /// </summary>
        public double Depth {
        // Double results are traced with IntPtr.Zero because the trace call takes a pointer-sized
        // result. GC.KeepAlive(this) keeps the builder reachable until the native read has
        // finished.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getDepth", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getDepth((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } }
        /// <summary>
        /// Read-only; no setter is declared.
        /// </summary>
        public double Height {
        // Same getter sequence as Depth: trace, native read, trace close, keep alive, error check,
        // return.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getHeight", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getHeight((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } }
        /// <summary>
        /// MMax has both a getter and a setter, each a separate native call.
        /// </summary>
        public double MMax {
        // The setter forwards value unchanged, with no local check against MMin; any such rule is
        // left to the native call. The getter's result is returned only after the error check.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getMMax", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getMMax((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setMMax", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setMMax((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// SetM changes both M bounds in one native call. Setting MMin and then MMax through these
        /// properties makes two calls, each checked on its own.
        /// </summary>
        public double MMin {
        // The getter and setter follow the same pattern as MMax, each opening its own trace entry.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getMMin", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getMMin((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setMMin", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setMMin((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Read-only; no setter is declared.
        /// </summary>
        public double Width {
        // Same getter sequence as Height, through the getWidth entry point.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getWidth", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getWidth((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } }
        /// <summary>
        /// Each bound setter makes one native call. For example, setting XMin to 10 and then XMax
        /// to 20 through the properties is two calls with two error checks, whereas SetXY sends all
        /// four X and Y bounds at once.
        /// </summary>
        public double XMax {
        // The setter passes value unchanged; this wrapper does not compare it with XMin.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getXMax", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getXMax((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setXMax", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setXMax((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Same get/set pair as XMax, routed to the getXMin and setXMin entry points.
        /// </summary>
        public double XMin {
        // The setter keeps the builder alive until the native write has returned, then checks the
        // error slot.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getXMin", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getXMin((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setXMin", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setXMin((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Same get/set pair, for the upper Y bound.
        /// </summary>
        public double YMax {
        // No local comparison with YMin is made before the value is sent.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getYMax", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getYMax((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setYMax", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setYMax((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Same get/set pair, for the lower Y bound.
        /// </summary>
        public double YMin {
        // Reads and writes each go through their own traced native call.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getYMin", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getYMin((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setYMin", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setYMin((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Same get/set pair for the upper Z bound. SetZ writes both Z bounds in one call.
        /// </summary>
        public double ZMax {
        // The value is forwarded unchanged, with no local check against ZMin.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getZMax", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getZMax((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setZMax", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setZMax((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Same get/set pair for the lower Z bound.
        /// </summary>
        public double ZMin {
        // Each access opens and closes its own trace entry before the error check.
        get         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_getZMin", Handle); IntPtr errorHandle; double __result = CoreRT_EnvelopeBuilder_getZMin((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } } set         { unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setZMin", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setZMin((IntPtr)this, value, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } } }
        /// <summary>
        /// Internal: returns a CoreEnvelope built from the native result instead of changing
        /// anything visible through this wrapper's members.
        /// </summary>
        internal CoreEnvelope AdjustForWrapAround() {
        // The returned handle is traced, then wrapped by CoreEnvelope.PrivateCreateFromHandle
        // before Interop.CheckError runs.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_adjustForWrapAround", Handle); IntPtr errorHandle; IntPtr _result = CoreRT_EnvelopeBuilder_adjustForWrapAround((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, _result, errorHandle); var __result = CoreEnvelope.PrivateCreateFromHandle(_result);  GC.KeepAlive(this);  Interop.CheckError(errorHandle); return __result; } }
        /// <summary>
        /// Moves the builder so it is centered on point; the point crosses by its native handle.
        /// </summary>
        public void CenterAt(CorePoint point) {
        // Both this and point are kept alive until the native call has returned, because each is
        // passed only as a handle.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_centerAt", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_centerAt((IntPtr)this, (IntPtr)point, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this); GC.KeepAlive(point);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Forwards width and height as given; no ratio is computed in managed code.
        /// </summary>
        public void ChangeAspectRatio(double width, double height) {
        // Only the builder is kept alive, since width and height are plain doubles.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_changeAspectRatio", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_changeAspectRatio((IntPtr)this, width, height, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Takes one factor and calls the expand entry point; the anchored overload below calls a
        /// different entry point.
        /// </summary>
        public void Expand(double factor) {
        // The factor crosses unchanged; no range check is made here.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_expand", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_expand((IntPtr)this, factor, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Same as Expand(factor) but also passes an anchor point's handle, through the
        /// expandAtAnchor entry point.
        /// </summary>
        public void Expand(CorePoint anchor, double factor) {
        // The anchor is kept alive along with the builder for the length of the native call.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_expandAtAnchor", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_expandAtAnchor((IntPtr)this, (IntPtr)anchor, factor, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this); GC.KeepAlive(anchor);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Internal overload with no argument, routed to the plain normalize entry point.
        /// </summary>
        internal void Normalize() {
        // Only the builder's handle and the error slot are sent.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_normalize", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_normalize((IntPtr)this, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Internal overload taking an envelope, routed to the separate normalizeToEnvelope entry
        /// point.
        /// </summary>
        internal void Normalize(CoreEnvelope envelope) {
        // The envelope is kept alive with the builder until the native call has returned.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_normalizeToEnvelope", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_normalizeToEnvelope((IntPtr)this, (IntPtr)envelope, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this); GC.KeepAlive(envelope);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Forwards the X and Y offsets unchanged; no Z or M offset is passed.
        /// </summary>
        public void OffsetBy(double offsetX, double offsetY) {
        // Same single-call sequence as the other void mutators.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_offsetBy", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_offsetBy((IntPtr)this, offsetX, offsetY, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Sets both M bounds in one native call and one error check.
        /// </summary>
        public void SetM(double mMin, double mMax) {
        // Values are sent in mMin, mMax order; no ordering check is made here.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setM", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setM((IntPtr)this, mMin, mMax, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Sets all four X and Y bounds in one native call, in the argument order the native
        /// function declares.
        /// </summary>
        public void SetXY(double xMin, double yMin, double xMax, double yMax) {
        // No local comparison of minimum and maximum is made before the call.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setXY", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setXY((IntPtr)this, xMin, yMin, xMax, yMax, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Sets both Z bounds in one native call and one error check.
        /// </summary>
        public void SetZ(double zMin, double zMax) {
        // Values are sent in zMin, zMax order unchanged.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_setZ", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_setZ((IntPtr)this, zMin, zMax, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Static: builds a CoreEnvelope directly from values, without any builder instance. All
        /// eight coordinates are sent whatever the flags say.
        /// </summary>
        internal static CoreEnvelope ToEnvelopeFromValues(double xMin, double yMin, double xMax, double yMax, double zMin, double zMax, double mMin, double mMax, bool hasZ, bool hasM, CoreSpatialReference spatialReference) {
        // The trace opens with a zero handle because there is no builder. For example, hasZ true
        // and hasM false send 1 and 0. Only spatialReference is kept alive, since it is the one
        // managed object passed by handle.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_toEnvelopeFromValues", IntPtr.Zero); IntPtr errorHandle; IntPtr _result = CoreRT_EnvelopeBuilder_toEnvelopeFromValues(xMin, yMin, xMax, yMax, zMin, zMax, mMin, mMax, (sbyte)(hasZ ? 1 : 0), (sbyte)(hasM ? 1 : 0), (IntPtr)spatialReference, &errorHandle); InteropTrace.Log.EndNativeCall(callId, _result, errorHandle); var __result = CoreEnvelope.PrivateCreateFromHandle(_result);  GC.KeepAlive(spatialReference);  Interop.CheckError(errorHandle); return __result; } }
        /// <summary>
        /// Grows the builder by an envelope, through the unionWithEnvelope entry point.
        /// </summary>
        public void UnionOf(CoreEnvelope envelope) {
        // Both the builder and the envelope are kept alive across the call.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_unionWithEnvelope", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_unionWithEnvelope((IntPtr)this, (IntPtr)envelope, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this); GC.KeepAlive(envelope);  Interop.CheckError(errorHandle); } }
        /// <summary>
        /// Grows the builder by a single point, through the unionWithPoint entry point.
        /// </summary>
        public void UnionOf(CorePoint point) {
        // Both the builder and the point are kept alive until the native call has returned, then
        // the error slot is checked.
        unsafe
        { var callId = InteropTrace.Log.BeginNativeCall("CoreRT_EnvelopeBuilder_unionWithPoint", Handle); IntPtr errorHandle; CoreRT_EnvelopeBuilder_unionWithPoint((IntPtr)this, (IntPtr)point, &errorHandle); InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, errorHandle); GC.KeepAlive(this); GC.KeepAlive(point);  Interop.CheckError(errorHandle); } }
    }
}
