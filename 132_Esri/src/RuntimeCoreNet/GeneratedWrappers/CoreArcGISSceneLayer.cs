/*
 * Wraps a native scene-layer object so managed code can create it, read and change its settings,
 * and select, unselect, show or hide its features. Each property and public method forwards to one
 * imported native entry point, always in the same order: open a trace entry, call native code with
 * a pointer to an error-handle slot, close the trace entry, keep the involved managed objects
 * alive, then hand the error handle to Interop.CheckError. Results that are native objects come
 * back as handles and are wrapped through the target type's PrivateCreateFromHandle. This class's
 * own factory reuses a wrapper already in the reference table for a known handle. Constructors
 * start from a zero handle, install the native one, and register the instance only after the error
 * check. Reading the selection returns a task and keeps the layer rooted until that task
 * completes.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>Layer for displaying scene content from an ArcGIS web service.</summary>
    internal sealed partial class CoreArcGISSceneLayer : CoreLayer, ICoreFloorAware, ICoreAPIKeyResource
    {
        #region external declarations

        /// <summary>
        /// Native imports for the layer. Each one ends with an nint* through which native code
        /// writes an error handle; the wrappers below treat a non-zero value there as failure.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_clearSelection(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Called only by the parameterless constructor, which carries the same Obsolete marking.
        /// It takes no arguments and returns the new native handle.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_create(nint* outErrorHandle);

        /// <summary>
        /// The item is declared as nint, so the constructor passes its CoreItem wrapper through a
        /// conversion to the native handle.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_createWithItem(nint item, nint* outErrorHandle);
        /// <summary>
        /// Strings are marshalled as UTF-8, and callers first pass them through
        /// Interop.PassStringToCore.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_createWithURI(string uri, nint* outErrorHandle);
        /// <summary>
        /// Returns a CoreInteropString struct instead of a managed string. The APIKey getter
        /// converts it with Interop.ConvertString.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISSceneLayer_getAPIKey(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_ArcGISSceneLayer_getURI(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial double CoreRT_ArcGISSceneLayer_getAltitudeOffset(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getAltitudeUnit(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Enum results such as this one come back by value, so the getter returns them without any
        /// wrapping step.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSceneLayerDataType CoreRT_ArcGISSceneLayer_getDataType(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Object results like this feature table are raw handles. The getter turns each one into a
        /// wrapper.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getFeatureTable(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getFloorDefinition(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Booleans cross the boundary as sbyte; the getter reads any non-zero value as true.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial sbyte CoreRT_ArcGISSceneLayer_getLabelsEnabled(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getPolygonFilter(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getRenderer(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// Returns a handle to a native task rather than the features themselves.
        /// GetSelectedFeaturesAsync wraps that handle in a CoreTask.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_ArcGISSceneLayer_getSelectedFeatures(nint thisHandle, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreSurfacePlacement CoreRT_ArcGISSceneLayer_getSurfacePlacement(nint thisHandle, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_resetFeaturesVisible(nint thisHandle, nint* outErrorHandle);

        /// <summary>
        /// The single-feature select, unselect and visibility imports take one feature handle.
        /// Their plural forms take one handle to a vector of features.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_selectFeature(nint thisHandle, nint feature, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_selectFeatures(nint thisHandle, nint features, nint* outErrorHandle);
        /// <summary>
        /// Shares the UTF-8 marshalling of the URI import, so non-ASCII keys reach native code as
        /// multi-byte sequences.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setAPIKey(nint thisHandle, string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll", StringMarshalling = StringMarshalling.Utf8)]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setURI(nint thisHandle, string value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setAltitudeOffset(nint thisHandle, double value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setAltitudeUnit(nint thisHandle, nint value, nint* outErrorHandle);
        /// <summary>
        /// The visible flag is an sbyte that the wrapper sets to exactly 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setFeatureVisible(nint thisHandle, nint feature, sbyte visible, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setFeaturesVisible(nint thisHandle, nint features, sbyte visible, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setFloorDefinition(nint thisHandle, nint value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setLabelsEnabled(nint thisHandle, sbyte value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setPolygonFilter(nint thisHandle, nint value, nint* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setRenderer(nint thisHandle, nint value, nint* outErrorHandle);

        /// <summary>
        /// The placement enum is passed by value, with no conversion, matching the getter's return
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_setSurfacePlacement(nint thisHandle, CoreSurfacePlacement value, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_unselectFeature(nint thisHandle, nint feature, nint* outErrorHandle);
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_ArcGISSceneLayer_unselectFeatures(nint thisHandle, nint features, nint* outErrorHandle);

        #endregion external declarations

        #region handle constructors

        /// <summary>
        /// Used only by the public constructors through this(IntPtr.Zero). The base starts with no
        /// handle, and SetHandle installs the real one after the native create call.
        /// </summary>
        private CoreArcGISSceneLayer(System.IntPtr handle): base(handle)
        {
        }

        /// <summary>
        /// Takes an instance id that has already been read from native code. The factories use it
        /// so the base can pair handle and id without a second lookup.
        /// </summary>
        private CoreArcGISSceneLayer(System.IntPtr handle, long instanceId): base(handle, instanceId) {}

        /// <summary>
        /// Turns a handle received from native code into a wrapper, reusing the existing one where
        /// possible so that one native object maps to one managed object.
        /// </summary>
        internal static CoreArcGISSceneLayer PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreArcGISSceneLayer _result = null;
            // A zero handle returns null, so callers of this factory must expect null for an
            // absent native object.
            if (handle != System.IntPtr.Zero)
            {
                // The instance id is read before the table lookup because the lookup is keyed on
                // both handle and id.
                long instanceId = GetCoreInstanceId(handle);
                // The `as` cast means an entry of another type is not reused. For example, when
                // the table has nothing for the handle and id, the lookup yields null, the `??`
                // falls through, and a fresh wrapper is built with that id.
                _result = FromReferenceTable(handle, instanceId) as CoreArcGISSceneLayer ?? new CoreArcGISSceneLayer(handle, instanceId);
            }
            return _result;
        }
        /// <summary>
        /// Unlike PrivateCreateFromHandle, this skips the reference-table lookup and always builds
        /// a new wrapper, so the caller must already have ruled out an existing one.
        /// </summary>
        internal static CoreArcGISSceneLayer PrivateCreateFromHandleInternal_CoreArcGISSceneLayer(System.IntPtr handle, long instanceId)
        {
            return new CoreArcGISSceneLayer(handle, instanceId);
        }

        #endregion handle constructors

        #region constructors
        [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
        public unsafe CoreArcGISSceneLayer(): this(System.IntPtr.Zero)
        {

            // Native code fills this slot; it is non-zero only when the create call failed.
            System.IntPtr __errorHandle_native;
            // IntPtr.Zero goes to the trace because no instance handle exists yet. The returned
            // callId ties this entry to the EndNativeCall below.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_create", System.IntPtr.Zero);
            System.IntPtr _handle_native = CoreRT_ArcGISSceneLayer_create(&__errorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, _handle_native, __errorHandle_native);
            // The handle is installed before the error check so that Dispose, on failure, has the
            // native handle to act on.
            SetHandle(_handle_native); 
            // On failure the half-built wrapper is disposed before CheckError raises the error, so
            // no caller ever receives it.
            if(__errorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorHandle_native);
            // Reached only when CheckError returns normally. Only a successfully created layer is
            // recorded under its handle, which is what PrivateCreateFromHandle later finds.
            RegisterInstance(_handle_native);
        }

        public unsafe CoreArcGISSceneLayer(CoreItem item): this(System.IntPtr.Zero)
        {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_createWithItem", System.IntPtr.Zero);
            // The CoreItem is passed where the import expects nint, so it travels as its native
            // handle.
            System.IntPtr _handle_native = CoreRT_ArcGISSceneLayer_createWithItem((item), &__errorHandle_native);
            // Keeps the item reachable until native code has returned, so its handle cannot be
            // released mid-call.
            GC.KeepAlive(item);

            InteropTrace.Log.EndNativeCall(callId, _handle_native, __errorHandle_native);
            SetHandle(_handle_native); 
            if(__errorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorHandle_native);
            RegisterInstance(_handle_native);
        }

        public unsafe CoreArcGISSceneLayer(string uri): this(System.IntPtr.Zero)
        {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_createWithURI", System.IntPtr.Zero);
            // The URI goes through Interop.PassStringToCore before UTF-8 marshalling; the sequence
            // after this matches the item constructor.
            System.IntPtr _handle_native = CoreRT_ArcGISSceneLayer_createWithURI(Interop.PassStringToCore(uri), &__errorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, _handle_native, __errorHandle_native);
            SetHandle(_handle_native); 
            if(__errorHandle_native != System.IntPtr.Zero)
            {
                Dispose();
            }
            Interop.CheckError(__errorHandle_native);
            RegisterInstance(_handle_native);
        }

        #endregion constructors

        #region public properties
        /// <summary>
        /// The key is stored on the native layer. Each read and write crosses into native code, and
        /// nothing is cached on the managed side.
        /// </summary>
        public unsafe string APIKey {
            get
            {

                System.IntPtr __errorHandle_native;
                // Instance members log the layer's own Handle here. Only the constructors log
                // IntPtr.Zero.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getAPIKey", Handle);
                // `this` is passed where nint is expected, so the wrapper converts to its native
                // handle for the call.
                var returnResult = CoreRT_ArcGISSceneLayer_getAPIKey(this, &__errorHandle_native);

                // The native string is converted before the trace ends and before any error is
                // raised, so the conversion runs even if CheckError then throws.
                var _returnResult = Interop.ConvertString(returnResult);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                // Keeps the layer alive until after the native call, so finalization cannot
                // release the handle while native code is still using it.
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setAPIKey", Handle);
                // A null or empty value goes through PassStringToCore as-is; what native code does
                // with it is decided on that side.
                CoreRT_ArcGISSceneLayer_setAPIKey(this, Interop.PassStringToCore(value), &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }

        /// <summary>
        /// Reading the URI is always allowed; only assignments carry the Obsolete marking below.
        /// </summary>
        public unsafe string URI {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getURI", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getURI(this, &__errorHandle_native);

                var _returnResult = Interop.ConvertString(returnResult);
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            // Only this setter is marked Obsolete, so compile warnings appear for assignments but
            // not for reads.
            [Obsolete("200.5.0 This API is no longer available and there is no replacement.")]
            set
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setURI", Handle);
                CoreRT_ArcGISSceneLayer_setURI(this, Interop.PassStringToCore(value), &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// The double passes through unchanged in both directions, with no range check on the
        /// managed side.
        /// </summary>
        public unsafe double AltitudeOffset {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getAltitudeOffset", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getAltitudeOffset(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return returnResult;
            }
            set
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setAltitudeOffset", Handle);
                CoreRT_ArcGISSceneLayer_setAltitudeOffset(this, value, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// Internal, unlike the public properties around it. The value is a CoreLinearUnit object
        /// handle rather than an enum.
        /// </summary>
        internal unsafe CoreLinearUnit AltitudeUnit {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getAltitudeUnit", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getAltitudeUnit(this, &__errorHandle_native);

                // For object results the trace gets the returned handle instead of IntPtr.Zero, so
                // the log can show which native object came back.
                InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
                // The wrapper is built before CheckError, so on failure the object is created
                // first and the error is raised afterward.
                var _returnResult = CoreLinearUnit.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setAltitudeUnit", Handle);
                // The unit wrapper is passed as its native handle.
                CoreRT_ArcGISSceneLayer_setAltitudeUnit(this, (value), &__errorHandle_native);
                // Keeps the passed unit reachable until native code has returned, so its handle is
                // not released during the call.
                GC.KeepAlive(value);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// Read-only: there is no import for setting the data type.
        /// </summary>
        public unsafe CoreSceneLayerDataType DataType {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getDataType", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getDataType(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return returnResult;
            }
        }
        /// <summary>
        /// Read-only. The returned wrapper comes from CoreFeatureTable's own factory, so its reuse
        /// rules are that type's.
        /// </summary>
        public unsafe CoreFeatureTable FeatureTable {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getFeatureTable", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getFeatureTable(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
                var _returnResult = CoreFeatureTable.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
        }
        /// <summary>
        /// Works like the other object-valued properties: the getter wraps the returned handle, and
        /// the setter passes the value's handle and keeps the value alive.
        /// </summary>
        public unsafe CoreLayerFloorDefinition FloorDefinition {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getFloorDefinition", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getFloorDefinition(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
                var _returnResult = CoreLayerFloorDefinition.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setFloorDefinition", Handle);
                CoreRT_ArcGISSceneLayer_setFloorDefinition(this, (value), &__errorHandle_native);
                GC.KeepAlive(value);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        public unsafe bool LabelsEnabled {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getLabelsEnabled", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getLabelsEnabled(this, &__errorHandle_native);

                // Any non-zero byte counts as true; for example, both 1 and -1 give true, and only
                // 0 gives false.
                var _returnResult = returnResult != 0;
                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setLabelsEnabled", Handle);
                // Encodes true as 1 and false as 0, the reverse of the getter's test.
                CoreRT_ArcGISSceneLayer_setLabelsEnabled(this, (sbyte)(value ? 1 : 0), &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// The filter crosses as an object handle, with the same wrap-on-read and
        /// keep-alive-on-write steps as Renderer and FloorDefinition.
        /// </summary>
        public unsafe CoreSceneLayerPolygonFilter PolygonFilter {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getPolygonFilter", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getPolygonFilter(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
                var _returnResult = CoreSceneLayerPolygonFilter.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setPolygonFilter", Handle);
                CoreRT_ArcGISSceneLayer_setPolygonFilter(this, (value), &__errorHandle_native);
                GC.KeepAlive(value);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// The renderer handle is wrapped through CoreRenderer.PrivateCreateFromHandle on read. On
        /// write, the passed renderer is kept alive for the whole call.
        /// </summary>
        public unsafe CoreRenderer Renderer {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getRenderer", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getRenderer(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
                var _returnResult = CoreRenderer.PrivateCreateFromHandle(returnResult);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return _returnResult;
            }
            set {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setRenderer", Handle);
                CoreRT_ArcGISSceneLayer_setRenderer(this, (value), &__errorHandle_native);
                GC.KeepAlive(value);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }
        /// <summary>
        /// Both directions pass the enum by value, so no wrapping or keep-alive of the value is
        /// needed.
        /// </summary>
        public unsafe CoreSurfacePlacement SurfacePlacement {
            get
            {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getSurfacePlacement", Handle);
                var returnResult = CoreRT_ArcGISSceneLayer_getSurfacePlacement(this, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
                return returnResult;
            }
            set {

                System.IntPtr __errorHandle_native;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setSurfacePlacement", Handle);
                CoreRT_ArcGISSceneLayer_setSurfacePlacement(this, value, &__errorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
                GC.KeepAlive(this);
                Interop.CheckError(__errorHandle_native);
            }
        }

        #endregion public properties
        /// <summary>
        /// Clears all selected features in a single native call, unlike UnselectFeature and
        /// UnselectFeatures, which remove only the given ones.
        /// </summary>
        public unsafe void ClearSelection() {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_clearSelection", Handle);
            CoreRT_ArcGISSceneLayer_clearSelection(this, &__errorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// Returns a CoreTask for the selected features instead of the features themselves. The
        /// layer stays rooted while that task runs.
        /// </summary>
        public unsafe CoreTask GetSelectedFeaturesAsync() {
            // Declared and set to null before assignment so the lambda can refer to itself when it
            // unsubscribes.
            EventHandler completedHandler = null;

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_getSelectedFeatures", Handle);
            // A normal GCHandle roots the layer until it is freed. That covers the whole time the
            // task is pending, which a single GC.KeepAlive after the call could not.
            GCHandle thisHandle = GCHandle.Alloc(this);
            System.IntPtr returnResult = CoreRT_ArcGISSceneLayer_getSelectedFeatures(this, &__errorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, returnResult, __errorHandle_native);
            // The returned task handle is wrapped here; a null result means there is no task whose
            // completion could free the GCHandle.
            var _returnResult = CoreTask.PrivateCreateFromHandle(returnResult);
            if (_returnResult != null)
            {
                completedHandler = (o, e) =>
                {
                    // The handler removes itself first, so it runs its cleanup only once per task.
                    _returnResult.Completed -= completedHandler;
                    // The IsAllocated check stops a second Free on a handle that was already
                    // released.
                    if (thisHandle.IsAllocated)
                    {
                        thisHandle.Free();
                    }
                };
                // The subscription is added after the task is created, so the GCHandle is released
                // when Completed is raised.
                _returnResult.Completed += completedHandler;
            }
            else if (thisHandle.IsAllocated)
            {
                // With no task there will be no Completed event, so the root is released at once
                // instead of staying rooted.
                thisHandle.Free();
            }
            // The error is checked only after the GCHandle cleanup is in place, on both the task
            // path and the null path.
            Interop.CheckError(__errorHandle_native);
            return _returnResult;
        }

        /// <summary>
        /// Takes no features and makes one native call on the whole layer, the layer-wide
        /// counterpart to the per-feature visibility setters.
        /// </summary>
        public unsafe void ResetFeaturesVisible() {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_resetFeaturesVisible", Handle);
            CoreRT_ArcGISSceneLayer_resetFeaturesVisible(this, &__errorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// The feature is passed as its native handle and kept alive until the call returns.
        /// </summary>
        public unsafe void SelectFeature(CoreFeature feature) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_selectFeature", Handle);
            CoreRT_ArcGISSceneLayer_selectFeature(this, (feature), &__errorHandle_native);
            GC.KeepAlive(feature);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// Takes one CoreVector of features, so many features are selected in a single native call
        /// instead of one call each.
        /// </summary>
        public unsafe void SelectFeatures(CoreVector features) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_selectFeatures", Handle);
            CoreRT_ArcGISSceneLayer_selectFeatures(this, (features), &__errorHandle_native);
            GC.KeepAlive(features);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// The flag is encoded as 1 or 0. The feature is kept alive until the native call returns.
        /// </summary>
        public unsafe void SetFeatureVisible(CoreFeature feature, bool visible) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setFeatureVisible", Handle);
            CoreRT_ArcGISSceneLayer_setFeatureVisible(this, (feature), (sbyte)(visible ? 1 : 0), &__errorHandle_native);
            GC.KeepAlive(feature);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// Same encoding as SetFeatureVisible, applied to every feature in the vector in one native
        /// call.
        /// </summary>
        public unsafe void SetFeaturesVisible(CoreVector features, bool visible) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_setFeaturesVisible", Handle);
            CoreRT_ArcGISSceneLayer_setFeaturesVisible(this, (features), (sbyte)(visible ? 1 : 0), &__errorHandle_native);
            GC.KeepAlive(features);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// Removes just this feature from the selection; ClearSelection removes all selected
        /// features.
        /// </summary>
        public unsafe void UnselectFeature(CoreFeature feature) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_unselectFeature", Handle);
            CoreRT_ArcGISSceneLayer_unselectFeature(this, (feature), &__errorHandle_native);
            GC.KeepAlive(feature);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }

        /// <summary>
        /// The vector counterpart of UnselectFeature, with the same keep-alive of the passed
        /// vector.
        /// </summary>
        public unsafe void UnselectFeatures(CoreVector features) {

            System.IntPtr __errorHandle_native;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISSceneLayer_unselectFeatures", Handle);
            CoreRT_ArcGISSceneLayer_unselectFeatures(this, (features), &__errorHandle_native);
            GC.KeepAlive(features);

            InteropTrace.Log.EndNativeCall(callId, System.IntPtr.Zero, __errorHandle_native);
            GC.KeepAlive(this);
            Interop.CheckError(__errorHandle_native);

        }
    }
}
