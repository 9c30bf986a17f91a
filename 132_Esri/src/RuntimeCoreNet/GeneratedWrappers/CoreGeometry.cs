/*
 * Wraps a native geometry handle: each property or method calls one native export, logs it through
 * InteropTrace and turns a reported error into an exception via Interop.CheckError. Handles that
 * come back from the native side are wrapped through the matching PrivateCreateFromHandle; this
 * covers the extent, the spatial reference, JSON dictionaries and parsed geometries.
 * PrivateCreateFromHandle here uses the native object type to pick the concrete geometry subclass.
 * The static constructor notifies the runtime environment before any member runs, including the
 * static FromJSON entry points. JSON goes both ways, through FromJSON and ToJSON.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
#pragma warning disable 1591

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Abstract; concrete geometries are the five subclasses selected in PrivateCreateFromHandle.
    /// </summary>
    internal abstract class CoreGeometry : CoreWrapperBase, ICoreJSONSerializable
    {
        protected CoreGeometry(IntPtr handle) : base(handle) {}

#region ForceClassConstructor
        /// <summary>
        /// C# runs a static constructor once, before the first instance is created or any static
        /// member is accessed. So the environment hook fires even when the first use is a static
        /// FromJSON call with no instance yet.
        /// </summary>
        static CoreGeometry()
        {
            Esri.ArcGISRuntime.ArcGISRuntimeEnvironment.OnBeforeFirstUseOfGeneratedWrapper();
        }
#endregion ForceClassConstructor

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_Geometry_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Frees the native geometry. The caller supplies and checks the error pointer. The trace
        /// records the handle as destroyed once the export returns.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_destroy", this.Handle);
            CoreRT_Geometry_destroy(this, errorInfoHandle);
            InteropTrace.Log.HandleDestroyed(callId, this.Handle);
        }
        /// <summary>
        /// No callbacks are registered by this wrapper, so there is nothing to release.
        /// </summary>
        protected override void DisposeCallbacks() {}

        /// <summary>
        /// A zero handle gives null. Any other handle is asked for its native object type, and that
        /// type picks the subclass. For example, a handle that reports Polygon becomes a
        /// CorePolygon, and one that reports Envelope becomes a CoreEnvelope. Any type outside the
        /// five cases throws NotSupportedException.
        /// </summary>
        internal static unsafe CoreGeometry PrivateCreateFromHandle(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) { return null; }

            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getObjectType", ptr);
            var objectType = CoreRT_Geometry_getObjectType(ptr, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            // Checked before dispatch, so a failed type query throws instead of falling into the
            // default case with an unreliable value.
            Interop.CheckError(errorHandle);

            CoreGeometry result;
            switch (objectType)
            {
                case CoreGeometryType.Envelope:
                    result = CoreEnvelope.PrivateCreateFromHandleInternal_CoreEnvelope(ptr);
                    break;
                case CoreGeometryType.Multipoint:
                    result = CoreMultipoint.PrivateCreateFromHandleInternal_CoreMultipoint(ptr);
                    break;
                case CoreGeometryType.Point:
                    result = CorePoint.PrivateCreateFromHandleInternal_CorePoint(ptr);
                    break;
                case CoreGeometryType.Polygon:
                    result = CorePolygon.PrivateCreateFromHandleInternal_CorePolygon(ptr);
                    break;
                case CoreGeometryType.Polyline:
                    result = CorePolyline.PrivateCreateFromHandleInternal_CorePolyline(ptr);
                    break;
                default:
                    throw new NotSupportedException("Unable to create instance of CoreGeometry for ObjectType " + objectType.ToString());
            }
            return result;
        }

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getDimension", ExactSpelling = true)]
        private static extern unsafe CoreGeometryDimension CoreRT_Geometry_getDimension(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Each getter below calls the native side again on every read; nothing is cached. Each
        /// uses the same order: trace begin, export call, trace end, KeepAlive, then CheckError.
        /// </summary>
        public unsafe CoreGeometryDimension Dimension
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getDimension", this.Handle);
                var __result = CoreRT_Geometry_getDimension(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                // Without this, the wrapper could become unreachable once its handle has been
                // read, and be collected while the native call is still running.
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getExtent", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Geometry_getExtent(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The export returns a handle rather than a value. That handle is passed to EndNativeCall
        /// so the trace records it.
        /// </summary>
        public unsafe CoreEnvelope Extent
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getExtent", this.Handle);
                var __result = CoreRT_Geometry_getExtent(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The returned handle is wrapped as a CoreEnvelope before the error check runs.
                var managedResult = CoreEnvelope.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }
        /// <summary>
        /// UnmanagedType.I1 reads the native return as a one-byte bool instead of the default
        /// four-byte Win32 BOOL. Every boolean export in this class carries the same attribute.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getHasCurves", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_getHasCurves(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe bool HasCurves
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getHasCurves", this.Handle);
                var __result = CoreRT_Geometry_getHasCurves(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getHasM", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_getHasM(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// HasM, HasZ and IsEmpty repeat the HasCurves pattern. Each read is a separate native
        /// call, so a value read earlier can differ from a later read.
        /// </summary>
        public unsafe bool HasM
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getHasM", this.Handle);
                var __result = CoreRT_Geometry_getHasM(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getHasZ", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_getHasZ(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe bool HasZ
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getHasZ", this.Handle);
                var __result = CoreRT_Geometry_getHasZ(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getIsEmpty", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_getIsEmpty(IntPtr thisHandle, IntPtr* outErrorHandle);
        public unsafe bool IsEmpty
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getIsEmpty", this.Handle);
                var __result = CoreRT_Geometry_getIsEmpty(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getObjectType", ExactSpelling = true)]
        private static extern unsafe CoreGeometryType CoreRT_Geometry_getObjectType(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Internal, and it queries the same export that PrivateCreateFromHandle uses for dispatch.
        /// Here it runs on an existing wrapper, so it uses this.Handle and keeps the wrapper alive.
        /// </summary>
        internal unsafe CoreGeometryType ObjectType
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getObjectType", this.Handle);
                var __result = CoreRT_Geometry_getObjectType(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return __result;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_Geometry_getSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Every read wraps the returned handle through
        /// CoreSpatialReference.PrivateCreateFromHandle. Callers should compare the results by
        /// value, not by reference.
        /// </summary>
        public unsafe CoreSpatialReference SpatialReference
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getSpatialReference", this.Handle);
                var __result = CoreRT_Geometry_getSpatialReference(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // Wrapped before CheckError, just like Extent.
                var managedResult = CoreSpatialReference.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getUnknownJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_Geometry_getUnknownJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Marked obsolete; the attribute points to ToJSON for all of the object's JSON. The
        /// returned handle is wrapped as a CoreDictionary.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnknownJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getUnknownJSON", this.Handle);
                var __result = CoreRT_Geometry_getUnknownJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                // The dictionary handle is wrapped before the error check, so the wrapper exists
                // even when CheckError then throws.
                var managedResult = CoreDictionary.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getUnsupportedJSON", ExactSpelling = true)]
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        private static extern unsafe IntPtr CoreRT_Geometry_getUnsupportedJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// Obsolete for the same reason as UnknownJSON, and built the same way: native handle,
        /// trace with that handle, CoreDictionary wrapper, then the error check.
        /// </summary>
        [Obsolete("200.8.0 Use ref@JSONSerializable.toJSON() to get all the object's JSON data")]
        public unsafe CoreDictionary UnsupportedJSON
        {
            get
            {
                IntPtr errorHandle;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getUnsupportedJSON", this.Handle);
                var __result = CoreRT_Geometry_getUnsupportedJSON(this, &errorHandle);
                InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
                var managedResult = CoreDictionary.PrivateCreateFromHandle(__result);
                GC.KeepAlive(this);
                Interop.CheckError(errorHandle);
                return managedResult;
            }
        }
        /// <summary>
        /// Takes the other geometry as a handle and the tolerance as a plain double. The bool
        /// result is marshalled as one byte.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_equalsWithTolerance", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_equalsWithTolerance(IntPtr thisHandle, IntPtr right, double tolerance, IntPtr* outErrorHandle);
        /// <summary>
        /// Native comparison of this geometry with right, using the given tolerance. Both wrappers
        /// are kept alive until the call returns, and how tolerance is applied is decided natively.
        /// </summary>
        public unsafe bool Equals(CoreGeometry right, double tolerance)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_equalsWithTolerance", this.Handle);
            var __result = CoreRT_Geometry_equalsWithTolerance(this, right, tolerance, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            GC.KeepAlive(right);
            Interop.CheckError(errorHandle);
            return __result;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_fromJSON", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_Geometry_fromJSON([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string json, IntPtr* outErrorHandle);
        /// <summary>
        /// Static, so there is no instance handle and the trace starts with IntPtr.Zero. The text
        /// is passed through Interop.PassStringToCore and marshalled as UTF-8 (LPUTF8Str). The
        /// resulting handle is dispatched through PrivateCreateFromHandle, so a parsed handle of
        /// type Point yields a CorePoint. A zero handle with no error yields null.
        /// </summary>
        public static unsafe CoreGeometry FromJSON(string json)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_fromJSON", IntPtr.Zero);
            var __result = CoreRT_Geometry_fromJSON(Interop.PassStringToCore(json), &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            // Dispatch runs before CheckError. An unsupported object type therefore throws
            // NotSupportedException before any native error is reported.
            var managedResult = CoreGeometry.PrivateCreateFromHandle(__result);
            Interop.CheckError(errorHandle);
            return managedResult;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_fromJSONWithSpatialReference", ExactSpelling = true)]
        internal static extern unsafe IntPtr CoreRT_Geometry_fromJSONWithSpatialReference([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string inputJson, IntPtr spatialReference, IntPtr* outErrorHandle);
        /// <summary>
        /// Same flow as the single-argument FromJSON, but the spatial reference is also passed to
        /// the native parser as a handle. That wrapper is kept alive until the call has finished.
        /// </summary>
        public static unsafe CoreGeometry FromJSON(string inputJson, CoreSpatialReference spatialReference)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_fromJSONWithSpatialReference", IntPtr.Zero);
            var __result = CoreRT_Geometry_fromJSONWithSpatialReference(Interop.PassStringToCore(inputJson), spatialReference, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, errorHandle);
            var managedResult = CoreGeometry.PrivateCreateFromHandle(__result);
            GC.KeepAlive(spatialReference);
            Interop.CheckError(errorHandle);
            return managedResult;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_getHash", ExactSpelling = true)]
        private static extern unsafe long CoreRT_Geometry_getHash(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// A plain method, not an override of GetHashCode. The value comes from the native object
        /// and is returned as a 64-bit long.
        /// </summary>
        public unsafe long GetHash()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_getHash", this.Handle);
            var __result = CoreRT_Geometry_getHash(this, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return __result;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_isEqual", ExactSpelling = true)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern unsafe bool CoreRT_Geometry_isEqual(IntPtr thisHandle, IntPtr right, IntPtr* outErrorHandle);
        /// <summary>
        /// An overload taking CoreGeometry, not an override of Equals(object). A call whose
        /// argument is typed as object does not bind to it. Equality is decided by the native
        /// isEqual export.
        /// </summary>
        public unsafe bool Equals(CoreGeometry right)
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_isEqual", this.Handle);
            var __result = CoreRT_Geometry_isEqual(this, right, &errorHandle);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            // The right operand is kept alive as well, since only its handle reaches the native
            // call.
            GC.KeepAlive(right);
            Interop.CheckError(errorHandle);
            return __result;
        }
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint="CoreRT_Geometry_toJSON", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_Geometry_toJSON(IntPtr thisHandle, IntPtr* outErrorHandle);
        /// <summary>
        /// The native export returns a CoreInteropString. Interop.ConvertString turns it into a
        /// managed string before the trace entry is closed and before CheckError runs.
        /// </summary>
        public unsafe string ToJSON()
        {
            IntPtr errorHandle;
            var callId = InteropTrace.Log.BeginNativeCall("CoreRT_Geometry_toJSON", this.Handle);
            var __result = CoreRT_Geometry_toJSON(this, &errorHandle);
            var managedResult = Interop.ConvertString(__result);
            InteropTrace.Log.EndNativeCall(callId, default, errorHandle);
            GC.KeepAlive(this);
            Interop.CheckError(errorHandle);
            return managedResult;
        }
    }
}
