/*
 * Wraps a native blend renderer that is built from an elevation raster, a color ramp, six value
 * vectors and hillshade parameters, and exposes those as read-only properties. The constructor and
 * every getter follow one sequence: open a trace entry, call native code with a local error slot,
 * close the trace with any returned handle, wrap that handle in the matching managed type, call
 * KeepAlive, and finally call Interop.CheckError. Unlike the Bing layer class,
 * PrivateCreateFromHandle here does no reference-table lookup, so each call with a nonzero handle
 * yields a separate wrapper object.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    using RuntimeCoreNet;

    /// <summary>
    /// Renders the blend of a color ramp and hillshade analyses.
    /// </summary>
    internal sealed unsafe class CoreBlendRenderer : CoreHillshadeRenderer
    {
        /// <summary>
        /// The six vector arguments go in as handles, while the getters hand them back wrapped as
        /// CoreArray. Altitude, azimuth, zFactor, the slope type, both pixel-size values and the
        /// bit depth are passed by value.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_createWithParameters", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_createWithParameters(nint elevationRaster, nint outputMinValues, nint outputMaxValues, nint sourceMinValues, nint sourceMaxValues, nint noDataValues, nint gammas, nint colorRamp, double altitude, double azimuth, double zFactor, CoreSlopeType slopeType, double pixelSizeFactor, double pixelSizePower, int outputBitDepth, nint* outErrorHandle);

        /// <summary>
        /// All eight getter imports take only the renderer handle and the error slot, and return a
        /// handle that the matching property wraps.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getColorRamp", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getColorRamp(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getElevationRaster", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getElevationRaster(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getGammas", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getGammas(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getNoDataValues", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getNoDataValues(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getOutputMaxValues", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getOutputMaxValues(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getOutputMinValues", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getOutputMinValues(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getSourceMaxValues", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getSourceMaxValues(nint thisHandle, nint* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport(Interop.Dll, EntryPoint="CoreRT_BlendRenderer_getSourceMinValues", ExactSpelling=true)]
        [global::System.Runtime.InteropServices.LibraryImport(Interop.Dll)]
        private static extern nint CoreRT_BlendRenderer_getSourceMinValues(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Stores a handle without calling native code. The public constructor passes zero here and
        /// stores the real handle after the create call.
        /// </summary>
        private CoreBlendRenderer(nint handle)
            : base(handle)
        {
        }

        /// <summary>
        /// A zero handle yields null. Any other handle gets a fresh wrapper, so two calls with the
        /// same handle give two distinct managed objects over one native renderer.
        /// </summary>
        internal static new CoreBlendRenderer PrivateCreateFromHandle(nint handle)
        {
            CoreBlendRenderer value = null;
            if (handle != nint.Zero)
            {
                value = new CoreBlendRenderer(handle);
            }
            return value;
        }

        /// <summary>
        /// Same as PrivateCreateFromHandle but without the zero check, so a zero handle produces a
        /// wrapper instead of null.
        /// </summary>
        internal static CoreBlendRenderer PrivateCreateFromHandleInternal_CoreBlendRenderer(nint handle) => new CoreBlendRenderer(handle);

        /// <summary>
        /// Initializes a new `BlendRenderer` using provided parameters.
        /// </summary>
        public CoreBlendRenderer(global::RuntimeCoreNet.GeneratedWrappers.CoreRaster @elevationRaster, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @outputMinValues, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @outputMaxValues, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @sourceMinValues, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @sourceMaxValues, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @noDataValues, global::RuntimeCoreNet.GeneratedWrappers.CoreVector @gammas, global::RuntimeCoreNet.GeneratedWrappers.CoreColorRamp @colorRamp, double @altitude, double @azimuth, double @zFactor, global::RuntimeCoreNet.GeneratedWrappers.CoreSlopeType @slopeType, double @pixelSizeFactor, double @pixelSizePower, int @outputBitDepth) : this(nint.Zero)
        {
            // The native create call reports failure through this local, whose address is passed
            // as the out error parameter.
            nint __outErrorHandle_nativeValue;
            var __outErrorHandle_native = &__outErrorHandle_nativeValue;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_createWithParameters", nint.Zero);
            // Each wrapper argument is converted implicitly to its native handle, and the values
            // are forwarded in the order the import declares.
            var __result_native = CoreRT_BlendRenderer_createWithParameters(@elevationRaster, @outputMinValues, @outputMaxValues, @sourceMinValues, @sourceMaxValues, @noDataValues, @gammas, @colorRamp, @altitude, @azimuth, @zFactor, @slopeType, @pixelSizeFactor, @pixelSizePower, @outputBitDepth, __outErrorHandle_native);
            InteropTrace.Log.EndNativeCall(callId, __result_native, __outErrorHandle_nativeValue);
            // Keeps all eight wrapper arguments reachable until the native constructor has
            // returned, so none can be collected while native code reads its handle.
            global::System.GC.KeepAlive(@elevationRaster);
            global::System.GC.KeepAlive(@outputMinValues);
            global::System.GC.KeepAlive(@outputMaxValues);
            global::System.GC.KeepAlive(@sourceMinValues);
            global::System.GC.KeepAlive(@sourceMaxValues);
            global::System.GC.KeepAlive(@noDataValues);
            global::System.GC.KeepAlive(@gammas);
            global::System.GC.KeepAlive(@colorRamp);
            // The handle is stored before the error check, so Dispose can act on it when the
            // native call reported a failure.
            SetHandle(__result_native);
            if (__outErrorHandle_nativeValue != nint.Zero)
                Dispose();
            // CheckError comes last, so a failed construction has already been disposed by the
            // time the error reaches CheckError.
            Interop.CheckError(__outErrorHandle_nativeValue);
        }

        /// <summary>
        /// The source color ramp for the blend renderer.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreColorRamp ColorRamp
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getColorRamp", Handle);
                // Passing this hands the native function this renderer's handle through the
                // wrapper's implicit conversion.
                var __retVal = CoreRT_BlendRenderer_getColorRamp(this, __outErrorHandle_native);
                // The returned handle goes into the trace, so the log shows which color ramp
                // object came back.
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                // The handle is wrapped before KeepAlive and CheckError, so the wrapper exists
                // even if an error is then reported.
                var __result_native = CoreColorRamp.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The source elevation raster for the blend renderer.
        /// </summary>
        public new global::RuntimeCoreNet.GeneratedWrappers.CoreRaster ElevationRaster
        {
            // Declared with new, so it hides the base class's ElevationRaster and reads through
            // the blend renderer's own export. Which property runs depends on the static type of
            // the reference used.
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getElevationRaster", Handle);
                var __retVal = CoreRT_BlendRenderer_getElevationRaster(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreRaster.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// Returns the renderer's gamma values as read by native code, wrapped as a CoreArray. Each
        /// read makes a separate native call.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray Gammas
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getGammas", Handle);
                var __retVal = CoreRT_BlendRenderer_getGammas(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// Returns the renderer's no-data values through the same sequence as Gammas, using the
        /// no-data export.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray NoDataValues
        {
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getNoDataValues", Handle);
                var __retVal = CoreRT_BlendRenderer_getNoDataValues(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The target maximum values for the blend renderer.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray OutputMaxValues
        {
            // The four value-range getters below differ only in the native export they call; each
            // returns a CoreArray built from the handle native code returns.
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getOutputMaxValues", Handle);
                var __retVal = CoreRT_BlendRenderer_getOutputMaxValues(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The target minimum values for the blend renderer.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray OutputMinValues
        {
            // Same sequence as OutputMaxValues, reading the output minimum values.
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getOutputMinValues", Handle);
                var __retVal = CoreRT_BlendRenderer_getOutputMinValues(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The source maximum values for the blend renderer.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray SourceMaxValues
        {
            // Same sequence, reading the source maximum values; KeepAlive on this precedes the
            // error check.
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getSourceMaxValues", Handle);
                var __retVal = CoreRT_BlendRenderer_getSourceMaxValues(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }

        /// <summary>
        /// The source minimum values for the blend renderer.
        /// </summary>
        public global::RuntimeCoreNet.GeneratedWrappers.CoreArray SourceMinValues
        {
            // Same sequence, reading the source minimum values; the trace records the returned
            // handle before it is wrapped.
            get
            {
                nint __outErrorHandle_nativeValue;
                var __outErrorHandle_native = &__outErrorHandle_nativeValue;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_BlendRenderer_getSourceMinValues", Handle);
                var __retVal = CoreRT_BlendRenderer_getSourceMinValues(this, __outErrorHandle_native);
                InteropTrace.Log.EndNativeCall(callId, __retVal, __outErrorHandle_nativeValue);
                var __result_native = CoreArray.PrivateCreateFromHandle(__retVal);
                global::System.GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_nativeValue);
                return __result_native;
            }
        }
    }
}
