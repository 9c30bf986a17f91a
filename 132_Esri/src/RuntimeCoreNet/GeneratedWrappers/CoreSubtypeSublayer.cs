#pragma warning disable
namespace RuntimeCoreNet.GeneratedWrappers {
    /// <summary>
    /// Sealed and reachable only through its private constructors, so instances come from the two
    /// static factories below; inherited members such as Handle, GetCoreInstanceId and
    /// FromReferenceTable come from CoreArcGISSublayer.
    /// </summary>
    internal sealed class CoreSubtypeSublayer : CoreArcGISSublayer, ICoreFeatureFormSource, ICoreSnapSource {
        /// <summary>
        /// Every extern takes the wrapper's native handle first and a pointer to an error handle
        /// last, which the native side fills in; the entry point name is the method name, looked up
        /// in the one shared library on first call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        private static unsafe extern bool CoreRT_SubtypeSublayer_getAllowsEditing( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getFeatureFormDefinition( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getFeatureTemplates( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getLabelDefinitions( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        private static unsafe extern bool CoreRT_SubtypeSublayer_getLabelsEnabled( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_SubtypeSublayer_getMaxScale( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern double CoreRT_SubtypeSublayer_getMinScale( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern float CoreRT_SubtypeSublayer_getOpacity( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getRenderer( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getSubtype( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// The extern itself carries the obsolete mark as well as the public property that calls
        /// it, so any new caller inside this class also gets flagged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        [System.ObsoleteAttribute("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getUnknownJSON( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        [System.ObsoleteAttribute("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        private static unsafe extern System.IntPtr CoreRT_SubtypeSublayer_getUnsupportedJSON( System.IntPtr thisHandle, System.IntPtr* outErrorHandle);
        /// <summary>
        /// The bool argument is marshalled as a single byte, matching the one-byte return of the
        /// paired getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setAllowsEditing( System.IntPtr thisHandle, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]bool value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setLabelDefinitions( System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setLabelsEnabled( System.IntPtr thisHandle, 
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]bool value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setMaxScale( System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setMinScale( System.IntPtr thisHandle, double value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setOpacity( System.IntPtr thisHandle, float value, System.IntPtr* outErrorHandle);
        [System.Runtime.InteropServices.DllImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern void CoreRT_SubtypeSublayer_setRenderer( System.IntPtr thisHandle, System.IntPtr value, System.IntPtr* outErrorHandle);
        /// <summary>
        /// Passes only the handle to the base, leaving instance id handling to CoreArcGISSublayer.
        /// </summary>
        private CoreSubtypeSublayer(System.IntPtr handle) : base(handle) {
        }
        /// <summary>
        /// Used by both factories once the instance id is known, so the base receives the handle
        /// and the id together.
        /// </summary>
        private CoreSubtypeSublayer(System.IntPtr handle, long instanceId) : base(handle, instanceId) {
        }
        /// <summary>
        /// `new` hides the base factory of the same name, so callers holding this type get a
        /// CoreSubtypeSublayer back rather than the base type.
        /// </summary>
        internal static new CoreSubtypeSublayer PrivateCreateFromHandle(System.IntPtr handle) {
            CoreSubtypeSublayer result = null;
            // A zero handle means the native call returned nothing, so the factory returns null
            // and never asks for an instance id.
            if (handle != System.IntPtr.Zero) {
                // The id is read from the native object so that the table lookup matches on both
                // handle and identity, not on the pointer value alone.
                long instanceId = CoreArcGISSublayer.GetCoreInstanceId(handle);
                // If the table holds a CoreSubtypeSublayer for this handle and id, that same
                // object is returned; if it holds another wrapper type, `as` yields null and a new
                // wrapper is built, as it is when nothing is found.
                result = FromReferenceTable(handle, instanceId) as CoreSubtypeSublayer ?? new CoreSubtypeSublayer(handle, instanceId);
            }
            return result;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this always builds a fresh wrapper with the caller's
        /// instance id and skips the zero check and the table lookup.
        /// </summary>
        internal static CoreSubtypeSublayer PrivateCreateFromHandleInternal_CoreSubtypeSublayer(System.IntPtr handle, long instanceId) {
            return new CoreSubtypeSublayer(handle, instanceId);
        }
        /// Whether the sublayer allows editing.
        public unsafe bool AllowsEditing
        {
            // Each accessor follows one order: begin trace, native call, end trace, KeepAlive,
            // then CheckError, so the error is only raised after the trace is closed.
            get {
                System.IntPtr err;
                // BeginNativeCall receives the entry point name and handle and returns an id that
                // pairs this call with its EndNativeCall entry.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getAllowsEditing", Handle);
                bool __ret = CoreRT_SubtypeSublayer_getAllowsEditing( Handle, &err);
                // Value-returning calls give no handle to log, so IntPtr.Zero is passed in place
                // of a result handle.
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                // Keeps this wrapper reachable until the native call has returned; otherwise the
                // collector could reclaim it while native code is still using Handle.
                System.GC.KeepAlive(this);
                // Runs after KeepAlive, so the wrapper stays reachable even when the error check
                // throws.
                Interop.CheckError(err, true);
                return __ret;
            }
            // Setters log IntPtr.Zero as the result handle because the native call returns
            // nothing.
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setAllowsEditing", Handle);
                CoreRT_SubtypeSublayer_setAllowsEditing( Handle, value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
            }
        }
        /// The feature form definition describing the editable form for the sublayer. This
        /// property is set only if form is configured.
        public unsafe CoreFeatureFormDefinition FeatureFormDefinition
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getFeatureFormDefinition", Handle);
                // A zero handle here reaches PrivateCreateFromHandle, which by its usual contract
                // yields null when no form is configured.
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getFeatureFormDefinition( Handle, &err);
                
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // The returned handle is wrapped before the error is checked, so a non-zero handle
                // already sits in a managed wrapper when CheckError runs.
                CoreFeatureFormDefinition __result = CoreFeatureFormDefinition.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
        }
        /// A collection of feature templates. Used by the ArcGIS Editor to display options to the
        /// user for feature creation.
        /// 
        /// @details An empty collection is returned when there are no feature templates found
        /// for the feature table.
        public unsafe CoreArray FeatureTemplates
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getFeatureTemplates", Handle);
                // The trace end entry receives the raw handle returned here, unlike value getters
                // which log zero.
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getFeatureTemplates( Handle, &err);
                
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // The collection comes back as an untyped CoreArray; callers must know its
                // elements are feature templates.
                CoreArray __result = CoreArray.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
        }
        /// The collection of ref@LabelDefinition objects applied to the sublayer.
        /// 
        /// @details Labeling features helps viewers to interpret the map more quickly and
        /// easily. Use arcade expression to customise the label text. The ArcGIS
        /// runtime defines a sensible default way to display labels. This default behavior
        /// can be overridden by defining your own label definitions.
        /// 
        /// A sublayer can have more than one label definition. An example is when a
        /// feature layer contains a city polygon feature with a river feature crossing the
        /// middle, it may require two label definitions to display the city name. One
        /// label has the expression to get the city name and the city placement property
        /// is set to ref@LabelPolygonPlacement.PolygonAlwaysHorizontal to get a horizontal
        /// city name label. The second label has the expression to get the city name and
        /// the city placement property is set to ref@LabelPolygonPlacement.PolygonAlwaysAngled
        /// to get an angled city name label along the length of the river. The city name will
        /// be placed wherever the feature does not conflict with another feature or label.
        public unsafe CoreVector LabelDefinitions
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getLabelDefinitions", Handle);
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getLabelDefinitions( Handle, &err);
                
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // The label definitions come back as a CoreVector wrapper around the native
                // handle, not as a managed list.
                CoreVector __result = CoreVector.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setLabelDefinitions", Handle);
                // The double cast uses CoreWrapperBase's conversion to IntPtr to hand the native
                // side the vector's own handle.
                CoreRT_SubtypeSublayer_setLabelDefinitions( Handle, (System.IntPtr)(CoreWrapperBase)value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                // Keeps the argument wrapper reachable as well, since its handle was passed to
                // native code during the call.
                System.GC.KeepAlive(value);
                Interop.CheckError(err, true);
            }
        }
        /// Determines whether the sublayer draws its labels.
        public unsafe bool LabelsEnabled
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getLabelsEnabled", Handle);
                bool __ret = CoreRT_SubtypeSublayer_getLabelsEnabled( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __ret;
            }
            // Same one-byte bool marshalling as AllowsEditing, with the usual trace, KeepAlive and
            // error check order.
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setLabelsEnabled", Handle);
                CoreRT_SubtypeSublayer_setLabelsEnabled( Handle, value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
            }
        }
        /// The maximum scale at which the sublayer is visible.
        public unsafe double MaxScale
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getMaxScale", Handle);
                // The scale is passed as a raw double with no range check in managed code, so any
                // validation happens on the native side.
                double __ret = CoreRT_SubtypeSublayer_getMaxScale( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __ret;
            }
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setMaxScale", Handle);
                // Any double is forwarded unchanged; an error from the native side shows up only
                // through CheckError afterwards.
                CoreRT_SubtypeSublayer_setMaxScale( Handle, value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
            }
        }
        /// The minimum scale at which the sublayer is visible.
        public unsafe double MinScale
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getMinScale", Handle);
                // Read and written the same way as MaxScale; this class keeps no link between the
                // two values.
                double __ret = CoreRT_SubtypeSublayer_getMinScale( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __ret;
            }
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setMinScale", Handle);
                // No check against MaxScale is made before the call; ordering rules, if any, are
                // left to the native side.
                CoreRT_SubtypeSublayer_setMinScale( Handle, value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
            }
        }
        /// The opacity of the sublayer.
        public unsafe float Opacity
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getOpacity", Handle);
                // Opacity crosses the boundary as a four-byte float, unlike the scales which are
                // doubles.
                float __ret = CoreRT_SubtypeSublayer_getOpacity( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __ret;
            }
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setOpacity", Handle);
                // The value is forwarded with no clamping in managed code.
                CoreRT_SubtypeSublayer_setOpacity( Handle, value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
            }
        }
        /// Renderer to be applied to the sublayer.
        public unsafe CoreRenderer Renderer
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getRenderer", Handle);
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getRenderer( Handle, &err);
                
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // Built through CoreRenderer's own factory, which decides which wrapper represents
                // the returned handle.
                CoreRenderer __result = CoreRenderer.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
            set {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_setRenderer", Handle);
                // The renderer's native handle is obtained through the same CoreWrapperBase
                // conversion used for LabelDefinitions.
                CoreRT_SubtypeSublayer_setRenderer( Handle, (System.IntPtr)(CoreWrapperBase)value, &err);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, err);
                System.GC.KeepAlive(this);
                // Holds the renderer wrapper alive until the native side has finished with its
                // handle.
                System.GC.KeepAlive(value);
                Interop.CheckError(err, true);
            }
        }
        /// Subtype represented by this sublayer.
        public unsafe CoreFeatureSubtype Subtype
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getSubtype", Handle);
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getSubtype( Handle, &err);
                
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // Read-only: there is no native setter, so the subtype is fixed for this sublayer
                // from managed code.
                CoreFeatureSubtype __result = CoreFeatureSubtype.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
        }
        /// @deprecated 200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()
        [System.ObsoleteAttribute("200.8.0 To get any unrecognized JSON values, parse the result of ref@Map.toJSON()")]
        public unsafe CoreDictionary UnknownJSON
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getUnknownJSON", Handle);
                // Calls the obsolete extern; inside this obsolete property that use raises no
                // extra warning.
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getUnknownJSON( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // The result is wrapped as a CoreDictionary with the same zero-handle handling as
                // the other wrapper getters.
                CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
        }
        /// @deprecated 200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property
        [System.ObsoleteAttribute("200.8.0 To get a ref@FeatureFormDefinition, use the ref@FeatureFormSource.featureFormDefinition property")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get {
                System.IntPtr err;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_SubtypeSublayer_getUnsupportedJSON", Handle);
                // Follows the same pattern as UnknownJSON, but reads through its own native entry
                // point.
                System.IntPtr __ret = CoreRT_SubtypeSublayer_getUnsupportedJSON( Handle, &err);
                InteropTrace.Log.EndNativeCall(callId, __ret, err);
                // Wrapped before the error check, as in the other handle-returning getters.
                CoreDictionary __result = CoreDictionary.PrivateCreateFromHandle(__ret);
                System.GC.KeepAlive(this);
                Interop.CheckError(err, true);
                return __result;
            }
        }
    }
}
