/*
 * Wraps a native definition that names the levels layer of an indoor map and the attribute fields
 * holding the level id, level number, short and long names, vertical order and facility id. A
 * definition comes from the public constructor, which asks native code to build one from seven
 * strings, from FromJSON, or from the handle factories, and ToJSON serializes it back to text.
 * Each getter forwards to the native object and converts the returned interop string or dictionary
 * handle into a managed value. All calls share one pattern: trace begin, native call with an out
 * error handle, trace end, KeepAlive, error check.
 */
using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime.Location;
using Esri.ArcGISRuntime.Internal;
namespace RuntimeCoreNet.GeneratedWrappers {
    /// An identifying metadata definition for an indoor map's levels layer.
    internal sealed partial class CoreLevelLayerDefinition : CoreWrapperBase, ICoreJSONSerializable {
        /// <summary>
        /// Chains to the private constructor with a zero handle so the wrapper starts empty, then
        /// adopts a handle only after the native create call returns.
        /// </summary>
        public unsafe CoreLevelLayerDefinition(string layerId, string levelIdField, string levelNumberField, string shortNameField, string longNameField, string verticalOrderField, string facilityIdField) : this(IntPtr.Zero) {
            nint _outErrorInfoHandle = default;
            // No object handle exists yet, so the trace entry is opened with a default handle
            // instead of this object's.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_createWithProperties", default);
            // Each string goes through Interop.PassStringToCore and is then marshalled to native
            // code as a UTF-8 string, as the MarshalAs attributes on the import require.
            nint _result_native = CoreRT_LevelLayerDefinition_createWithProperties(Interop.PassStringToCore(layerId), Interop.PassStringToCore(levelIdField), Interop.PassStringToCore(levelNumberField), Interop.PassStringToCore(shortNameField), Interop.PassStringToCore(longNameField), Interop.PassStringToCore(verticalOrderField), Interop.PassStringToCore(facilityIdField), &_outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorInfoHandle);
            // The handle is stored before the error test, so a failed create still leaves the
            // wrapper owning whatever handle came back.
            this.SetHandle(_result_native);
            // A nonzero error handle means the create failed; disposing here releases the wrapper
            // and any handle just set before CheckError reports the error.
            if (_outErrorInfoHandle != IntPtr.Zero) {
                this.Dispose();
            }
            Interop.CheckError(_outErrorInfoHandle, true);
        }
        /// <summary>
        /// String getters return CoreInteropString, which Interop.ConvertString turns into a
        /// managed string, while the two JSON dictionary getters return raw handles.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial void CoreRT_LevelLayerDefinition_destroy(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getFacilityIdField(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getLayerId(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getLevelIdField(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getLevelNumberField(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getLongNameField(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getShortNameField(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// Both dictionary imports carry the same Obsolete attribute as the properties that call
        /// them, pointing callers to ToJSON for the full JSON data instead.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static unsafe partial nint CoreRT_LevelLayerDefinition_getUnknownJSON(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static unsafe partial nint CoreRT_LevelLayerDefinition_getUnsupportedJSON(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_getVerticalOrderField(nint thisHandle, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial CoreInteropString CoreRT_LevelLayerDefinition_toJSON(nint thisHandle, nint* outErrorHandle);
        /// <summary>
        /// The create and fromJSON imports take no object handle, since they produce a new native
        /// object rather than act on an existing one.
        /// </summary>
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LevelLayerDefinition_createWithProperties([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string layerId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string levelIdField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string levelNumberField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string shortNameField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string longNameField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string verticalOrderField, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string facilityIdField, nint* outErrorHandle);
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial nint CoreRT_LevelLayerDefinition_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, nint* outErrorHandle);


        private CoreLevelLayerDefinition(nint handle) : base(handle) {
        }
        /// <summary>
        /// Releases the native definition, logging the destroy call and recording the handle as
        /// destroyed around it.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(nint* errorInfoHandle) {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_destroy", (IntPtr)Handle);
            CoreRT_LevelLayerDefinition_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, (IntPtr)Handle);
        }
        protected override void DisposeCallbacks() {
        }
        /// <summary>
        /// Returns null for a zero handle so a missing native object never becomes a wrapper; any
        /// nonzero handle is wrapped.
        /// </summary>
        internal static CoreLevelLayerDefinition PrivateCreateFromHandle(nint handle) {
            CoreLevelLayerDefinition _result = null;
            if (handle != IntPtr.Zero) {
                _result = new CoreLevelLayerDefinition(handle);
            }
            return _result;
        }
        /// <summary>
        /// Wraps the handle with no zero check, unlike PrivateCreateFromHandle.
        /// </summary>
        internal static CoreLevelLayerDefinition PrivateCreateFromHandleInternal_CoreLevelLayerDefinition(nint handle) {
            return new CoreLevelLayerDefinition(handle);
        }
        /// The name of the FacilityID field.
        public unsafe string FacilityIdField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getFacilityIdField", (IntPtr)Handle);
                // The native string is converted to a managed one inside the traced call, before
                // EndNativeCall closes the entry.
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getFacilityIdField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                // Keeps this wrapper reachable until the native getter has returned, so it cannot
                // be collected while its handle is still in use.
                GC.KeepAlive(this);
                // The error is checked only after tracing, so the trace records failing calls as
                // well as successful ones.
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// Unique identifier of the feature layer containing the building levels contained within an indoors map. See [Indoor Map specification 1.0](https://docs.opengeospatial.org/is/18-004r1/18-004r1.html#_geojson_and_json_feature_collections).
        public unsafe string LayerId {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getLayerId", (IntPtr)Handle);
                // Same sequence as FacilityIdField; only the native entry point differs, and the
                // same holds for the other string field getters below.
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getLayerId(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// The name of the LevelID field.
        public unsafe string LevelIdField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getLevelIdField", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getLevelIdField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// The name of the LevelNumber field.
        public unsafe string LevelNumberField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getLevelNumberField", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getLevelNumberField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// The name of the LongName field.
        public unsafe string LongNameField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getLongNameField", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getLongNameField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// The name of the ShortName field.
        public unsafe string ShortNameField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getShortNameField", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getShortNameField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// Additional information returned from the JSON that was unrecognized.
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getUnknownJSON", (IntPtr)Handle);
                // This getter returns a dictionary handle, and EndNativeCall receives it so the
                // trace records the returned handle, unlike the string getters, which pass
                // default.
                nint _result_native = CoreRT_LevelLayerDefinition_getUnknownJSON(this, &_outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorInfoHandle);
                // The raw handle is wrapped through CoreDictionary's own factory before the error
                // check runs.
                var _result = CoreDictionary.PrivateCreateFromHandle(_result_native);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// Additional information returned from the JSON belong to supported elements that information was not correctly parsed.
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getUnsupportedJSON", (IntPtr)Handle);
                // Follows the same steps as UnknownJSON against a different native getter.
                nint _result_native = CoreRT_LevelLayerDefinition_getUnsupportedJSON(this, &_outErrorInfoHandle);
                InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorInfoHandle);
                var _result = CoreDictionary.PrivateCreateFromHandle(_result_native);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// The name of the VerticalOrder field.
        public unsafe string VerticalOrderField {
            get {
                nint _outErrorInfoHandle = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_getVerticalOrderField", (IntPtr)Handle);
                string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_getVerticalOrderField(this, &_outErrorInfoHandle));
                InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
                GC.KeepAlive(this);
                Interop.CheckError(_outErrorInfoHandle, true);
                return _result;
            }
        }
        /// Creates a level layer definition from JSON data.
        public static unsafe CoreLevelLayerDefinition FromJSON(string json) {
            nint _outErrorInfoHandle = default;
            // The method is static, so there is no instance to keep alive and the trace opens with
            // a default handle.
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_fromJSON", default);
            // The JSON text is passed as a UTF-8 string, as the import's MarshalAs attribute
            // specifies.
            nint _result_native = CoreRT_LevelLayerDefinition_fromJSON(Interop.PassStringToCore(json), &_outErrorInfoHandle);
            InteropTrace.Log.EndNativeCall(callId, _result_native, _outErrorInfoHandle);
            // A zero handle from native code becomes null here; the error handle is checked only
            // after this wrapping step.
            var _result = CoreLevelLayerDefinition.PrivateCreateFromHandle(_result_native);
            Interop.CheckError(_outErrorInfoHandle, true);
            return _result;
        }
        /// Serializes this object into JSON data.
        public unsafe string ToJSON() {
            nint _outErrorInfoHandle = default;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_LevelLayerDefinition_toJSON", (IntPtr)Handle);
            // The counterpart to FromJSON: the native side builds the JSON text, which is then
            // converted to a managed string.
            string _result = Interop.ConvertString(CoreRT_LevelLayerDefinition_toJSON(this, &_outErrorInfoHandle));
            InteropTrace.Log.EndNativeCall(callId, default, _outErrorInfoHandle);
            GC.KeepAlive(this);
            Interop.CheckError(_outErrorInfoHandle, true);
            return _result;
        }
    }
}
