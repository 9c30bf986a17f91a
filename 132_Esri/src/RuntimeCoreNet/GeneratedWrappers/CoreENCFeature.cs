/*
 * Wraps a native ENC feature handle and exposes its acronym, description, attributes, geometry,
 * callout placement and per-attribute descriptions as managed members. Each property and public
 * method follows the same sequence: open a trace entry, call the native entry point with an out
 * error slot, close the trace entry, convert the result, keep the managed objects involved
 * reachable, and only then pass the error to Interop.CheckError with throwOnFailure set. Strings
 * come back as CoreInteropString values that Interop.ConvertString turns into managed strings.
 * Returned handles are wrapped by the target type's PrivateCreateFromHandle. Instances come only
 * from the two static factories, and the native object is released in PrivateDestroyHandle.
 */
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Feature in an ENC cell.</summary>
    internal sealed class CoreENCFeature : RuntimeCoreNet.GeneratedWrappers.CoreWrapperBase, RuntimeCoreNet.GeneratedWrappers.ICoreGeoElement
    {
        /// <summary>
        /// Native entry points for the feature. Each takes the feature handle first and reports
        /// failure through the trailing error pointer rather than through its return value, which
        /// is why every caller below reads that slot and hands it to CheckError.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_computeCalloutLocation", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCFeature_computeCalloutLocation(global::System.IntPtr thisHandle, global::System.IntPtr tapLocation, global::System.IntPtr mapView, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_destroy", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ENCFeature_destroy(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_getAcronym", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ENCFeature_getAcronym(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_getAttributes", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCFeature_getAttributes(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_getDescription", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ENCFeature_getDescription(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_getGeometry", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe global::System.IntPtr CoreRT_ENCFeature_getGeometry(global::System.IntPtr thisHandle, global::System.IntPtr* outErrorHandle);

        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_setGeometry", ExactSpelling = true)]
        [global::System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static extern unsafe void CoreRT_ENCFeature_setGeometry(global::System.IntPtr thisHandle, global::System.IntPtr value, global::System.IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the imports above, this one is internal and declares the acronym as a string
        /// marshalled as UTF-8 by the MarshalAs attribute, so the caller passes a managed string
        /// rather than a native pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ENCFeature_getAttributeDescription", ExactSpelling = true)]
        internal static extern unsafe global::RuntimeCoreNet.GeneratedWrappers.CoreInteropString CoreRT_ENCFeature_getAttributeDescription(global::System.IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __acronym_native, global::System.IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Private, so wrappers come only from the static factories; the handle is passed to the
        /// base as given, with no zero check here.
        /// </summary>
        private CoreENCFeature(
            global::System.IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Releases the native feature. The error slot is supplied by the caller, so a failure in
        /// destroy is reported back through that pointer and is not checked here. The handle is
        /// logged as destroyed after the native call, which closes the trace entry opened just
        /// before it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(
            global::System.IntPtr* errorInfoHandle)
        {
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_destroy", Handle);
            // The wrapper itself is passed where an IntPtr is expected, so it goes through its
            // implicit conversion to the native handle.
            CoreRT_ENCFeature_destroy(this, errorInfoHandle);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        /// <summary>
        /// Empty because this wrapper registers no native callbacks that would need releasing.
        /// </summary>
        protected override void DisposeCallbacks()
        {
        }

        /// <summary>
        /// Returns null for a zero handle and otherwise a new wrapper. There is no reference-table
        /// lookup as in CoreENCLayer, so two calls with the same handle give two distinct wrapper
        /// objects.
        /// </summary>
        internal static CoreENCFeature? PrivateCreateFromHandle(
            global::System.IntPtr handle)
        {
            CoreENCFeature? __result = null;
            if (handle != global::System.IntPtr.Zero)
            {
                __result = new CoreENCFeature(handle);
            }

            return __result;
        }

        /// <summary>
        /// Unconditional variant that wraps even a zero handle, so callers must already know the
        /// handle is valid.
        /// </summary>
        internal static CoreENCFeature PrivateCreateFromHandleInternal_CoreENCFeature(
            global::System.IntPtr handle)
        {
            return new CoreENCFeature(handle);
        }

        /// <summary>Gets the acronym for the feature.</summary>
        public unsafe string Acronym
        {
            get
            {
                global::System.IntPtr __error;
                // The feature handle is logged with the call so the trace entry can be tied to
                // this object.
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_getAcronym", Handle);
                var __tmpResult = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ENCFeature_getAcronym(this, &__error));
                // Zero is logged as the result because the native call returns a string, not a
                // handle.
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot collect it while native code is still using its handle.
                global::System.GC.KeepAlive(this);
                // The error is checked only after the trace entry is closed and KeepAlive has run,
                // so the trace stays paired even when this throws; in that case the converted
                // string is discarded.
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
                return __tmpResult;
            }
        }

        /// <summary>Gets the dictionary with attributes of the feature.</summary>
        public unsafe CoreDictionary Attributes
        {
            get
            {
                global::System.IntPtr __error;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_getAttributes", Handle);
                var __tmpResult = CoreRT_ENCFeature_getAttributes(this, &__error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __tmpResult, __error);
                // The returned handle is wrapped before CheckError runs, so the wrapping step runs
                // whether or not the native side reported an error.
                var __nonNullableResult = CoreDictionary.PrivateCreateFromHandle(__tmpResult);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
                return __nonNullableResult;
            }
        }

        /// <summary>Gets the description for the feature.</summary>
        public unsafe string Description
        {
            get
            {
                global::System.IntPtr __error;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_getDescription", Handle);
                var __tmpResult = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ENCFeature_getDescription(this, &__error));
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
                return __tmpResult;
            }
        }

        /// <summary>Gets the geometry of the feature.</summary>
        public unsafe CoreGeometry? Geometry
        {
            get
            {
                global::System.IntPtr __error;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_getGeometry", Handle);
                var __tmpResult = CoreRT_ENCFeature_getGeometry(this, &__error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __tmpResult, __error);
                // Unlike Attributes, the property is declared nullable, so callers must expect a
                // feature with no geometry.
                var __nonNullableResult = CoreGeometry.PrivateCreateFromHandle(__tmpResult);
                global::System.GC.KeepAlive(this);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
                return __nonNullableResult;
            }

            set
            {
                global::System.IntPtr __error;
                var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_setGeometry", Handle);
                // The new geometry is passed through the same implicit conversion to a native
                // handle as the feature itself.
                CoreRT_ENCFeature_setGeometry(this, value, &__error);
                RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
                global::System.GC.KeepAlive(this);
                // The feature and the new geometry are both kept reachable until the native setter
                // has returned, so neither handle can be released mid-call.
                global::System.GC.KeepAlive(value);
                RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
            }
        }

        /// <summary>Computes the location of the feature callout for a given tap location.</summary>
        /// <param name="tapLocation">The location on the map where the user tapped.</param>
        /// <param name="mapView">The current <see cref="CoreMapView"/>.</param>
        /// <returns>Returns the <see cref="CorePoint"/> where the callout should appear on screen.</returns>
        public unsafe CorePoint ComputeCalloutLocation(
            CorePoint tapLocation,
            CoreMapView mapView)
        {
            global::System.IntPtr __error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_computeCalloutLocation", Handle);
            // Both arguments are passed as native handles. The returned point handle is logged so
            // the trace shows which point the call produced.
            var __tmpResult = CoreRT_ENCFeature_computeCalloutLocation(this, tapLocation, mapView, &__error);
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, __tmpResult, __error);
            var __nonNullableResult = CorePoint.PrivateCreateFromHandle(__tmpResult);
            global::System.GC.KeepAlive(this);
            // The tap point and map view are kept reachable alongside the feature for the whole
            // native call, because only their handles are passed to native code.
            global::System.GC.KeepAlive(tapLocation);
            global::System.GC.KeepAlive(mapView);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
            return __nonNullableResult;
        }

        /// <summary>Gets the attribute description for a given acronym.</summary>
        /// <param name="acronym">Acronym of the attribute.</param>
        /// <returns>Returns the description of the attribute.</returns>
        public unsafe string? GetAttributeDescription(
            string? acronym)
        {
            global::System.IntPtr __error;
            var callId = RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.BeginNativeCall("CoreRT_ENCFeature_getAttributeDescription", Handle);
            // The acronym goes through Interop.PassStringToCore and is then marshalled to UTF-8 by
            // the import's attribute. ConvertString turns the native string result into a managed
            // one, and the result may be null.
            var __tmpResult = RuntimeCoreNet.GeneratedWrappers.Interop.ConvertString(CoreRT_ENCFeature_getAttributeDescription(this, RuntimeCoreNet.GeneratedWrappers.Interop.PassStringToCore(acronym), &__error));
            RuntimeCoreNet.GeneratedWrappers.InteropTrace.Log.EndNativeCall(callId, global::System.IntPtr.Zero, __error);
            // Only the feature needs KeepAlive here: the acronym is a managed string that the
            // marshaller copies into a native buffer for the duration of the call.
            global::System.GC.KeepAlive(this);
            RuntimeCoreNet.GeneratedWrappers.Interop.CheckError(__error, throwOnFailure: true);
            return __tmpResult;
        }
    }
}
