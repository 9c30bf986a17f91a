/*
 * Wraps a native stream-service filter handle in a managed object whose geometry, output fields,
 * output spatial reference and where clause are read and written through calls into the native
 * library. Every accessor follows one sequence: open a trace entry, call the native function with
 * the raw handle and an error out-slot, close the trace, wrap or convert the result, keep the
 * wrapper alive, then check the error slot. Instances come either from the public constructor,
 * which asks native code for a new filter, or from PrivateCreateFromHandle, which wraps a handle
 * returned elsewhere, such as by CoreArcGISStreamService.Filter. Native teardown happens in
 * PrivateDestroyHandle.
 */
using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed partial class CoreArcGISStreamServiceFilter : CoreWrapperBase
    /// TRD Raw Doc Comment Start
    /// \brief Defines a filter used to filter the incoming features from an ArcGISStreamService.
    /// TRD Raw Doc Comment End
    {
        /// <summary>
        /// Each entry point reports failure through its trailing out-pointer; the constructor below
        /// treats a non-zero value written there as an error.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_create", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamServiceFilter_create(IntPtr* outErrorHandle);

        /// <summary>
        /// Called only from PrivateDestroyHandle in this class.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_destroy", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamServiceFilter_destroy(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_getGeometry", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamServiceFilter_getGeometry(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_getOutFields", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamServiceFilter_getOutFields(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_getOutSpatialReference", ExactSpelling = true)]
        private static extern unsafe IntPtr CoreRT_ArcGISStreamServiceFilter_getOutSpatialReference(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_getWhereClause", ExactSpelling = true)]
        private static extern unsafe CoreInteropString CoreRT_ArcGISStreamServiceFilter_getWhereClause(IntPtr thisHandle, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_setGeometry", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamServiceFilter_setGeometry(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_setOutFields", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamServiceFilter_setOutFields(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_setOutSpatialReference", ExactSpelling = true)]
        private static extern unsafe void CoreRT_ArcGISStreamServiceFilter_setOutSpatialReference(IntPtr thisHandle, IntPtr value, IntPtr* outErrorHandle);

        /// <summary>
        /// Unlike the other imports this one is internal and takes a managed string; the LPUTF8Str
        /// marshaling makes the runtime hand native code a null-terminated UTF-8 copy of it.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_ArcGISStreamServiceFilter_setWhereClause", ExactSpelling = true)]
        internal static extern unsafe void CoreRT_ArcGISStreamServiceFilter_setWhereClause_pinvoke(IntPtr __thisHandle_native, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPUTF8Str)] string __value_native, IntPtr* __outErrorHandle_native);

        /// <summary>
        /// Runs the native destroy for this handle, passing the caller's error slot straight
        /// through rather than using a local one.
        /// </summary>
        protected override unsafe void PrivateDestroyHandle(IntPtr* errorInfoHandle)
        {
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_destroy", Handle);
            CoreRT_ArcGISStreamServiceFilter_destroy(((CoreWrapperBase)this), errorInfoHandle);

            // The destruction is traced after the native call, keyed by the same handle value the
            // call was begun with.
            InteropTrace.Log.HandleDestroyed(callId, Handle);
        }

        protected override void DisposeCallbacks()
        {
            // no callbacks to release
        }


        /// <summary>
        /// The public constructor passes zero here and stores the real handle later through
        /// SetHandle.
        /// </summary>
        private CoreArcGISStreamServiceFilter(IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Returns null for a zero handle, so an unset native filter reaches callers as null. No
        /// instance id or reference-table lookup is used, unlike CoreArcGISStreamService, so
        /// reading the same native filter twice yields two separate wrapper objects.
        /// </summary>
        internal static CoreArcGISStreamServiceFilter PrivateCreateFromHandle(IntPtr handle)
        {
            CoreArcGISStreamServiceFilter result = null;
            if (handle != IntPtr.Zero)
            {
                result = new CoreArcGISStreamServiceFilter(handle);
            }

            return result;
        }
        /// <summary>
        /// Skips the zero check, so a zero handle yields a wrapper rather than null.
        /// </summary>
        internal static CoreArcGISStreamServiceFilter PrivateCreateFromHandleInternal_CoreArcGISStreamServiceFilter(IntPtr handle)
        {
            return new CoreArcGISStreamServiceFilter(handle);
        }
        /// TRD Raw Doc Comment Start
        /// \brief Creates an ArcGIS Stream Service Filter.
        /// TRD Raw Doc Comment End
        public unsafe CoreArcGISStreamServiceFilter() : this(IntPtr.Zero)
        {
            // The error slot starts at zero; a non-zero value after the call marks a failed
            // creation.
            IntPtr __outErrorHandle_native = default;
            IntPtr __result;

            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_create", IntPtr.Zero);

            __result = CoreRT_ArcGISStreamServiceFilter_create(&__outErrorHandle_native);

            InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
            // The handle is stored before the error check so that Dispose below has it to release
            // when creation reported an error.
            SetHandle(__result);
            if (__outErrorHandle_native != IntPtr.Zero)
            {
                 // Disposing ahead of CheckError keeps a failed construction from leaving a native
                 // object inside a wrapper that the caller never receives.
                 Dispose();
            }
            // No RegisterInstance follows, unlike CoreArcGISStreamService's constructors, which
            // matches PrivateCreateFromHandle not consulting a reference table.
            Interop.CheckError(__outErrorHandle_native, true, default);
        }

        /// TRD Raw Doc Comment Start
        /// \brief A geometry that specifies the bounding area that results should fit within.
        ///
        /// \details This filter rejects results outside the extent of the geometry.
        /// TRD Raw Doc Comment End
        public unsafe CoreGeometry Geometry
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                // The trace entry is closed before CheckError runs, so the call and its error are
                // logged even when the check raises.
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_getGeometry", Handle);

                __result = CoreRT_ArcGISStreamServiceFilter_getGeometry(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                var __resultCSharp = CoreGeometry.PrivateCreateFromHandle(__result);

                // Keeps this wrapper reachable until the native call has returned; after the
                // conversion to a raw IntPtr nothing else in the method refers to the object.
                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_setGeometry", Handle);

                // Both this and value go through CoreWrapperBase's conversion to IntPtr, so native
                // code sees only raw handles.
                CoreRT_ArcGISStreamServiceFilter_setGeometry(((CoreWrapperBase)this)
                    , ((CoreWrapperBase)value)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                // Value is kept alive too, because only its raw handle, not the managed object,
                // was passed to native code.
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native, true, default);
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief A list of attribute fields that will be included in the result set.
        /// TRD Raw Doc Comment End
        public unsafe CoreVector OutFields
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_getOutFields", Handle);

                __result = CoreRT_ArcGISStreamServiceFilter_getOutFields(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // The field list comes back as a general CoreVector wrapper; its element type is
                // not checked here.
                var __resultCSharp = CoreVector.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_setOutFields", Handle);

                // Replaces the filter's field list with the vector behind value's handle.
                CoreRT_ArcGISStreamServiceFilter_setOutFields(((CoreWrapperBase)this)
                    , ((CoreWrapperBase)value)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native, true, default);
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief Sets the spatial reference that results will be transformed into.
        /// TRD Raw Doc Comment End
        public unsafe CoreSpatialReference OutSpatialReference
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                IntPtr __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_getOutSpatialReference", Handle);

                __result = CoreRT_ArcGISStreamServiceFilter_getOutSpatialReference(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, __result, __outErrorHandle_native);
                // Each read builds a fresh wrapper around the returned handle rather than
                // returning a cached object.
                var __resultCSharp = CoreSpatialReference.PrivateCreateFromHandle(__result);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_setOutSpatialReference", Handle);

                CoreRT_ArcGISStreamServiceFilter_setOutSpatialReference(((CoreWrapperBase)this)
                    , ((CoreWrapperBase)value)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                GC.KeepAlive(value);
                Interop.CheckError(__outErrorHandle_native, true, default);
            }
        }

        /// TRD Raw Doc Comment Start
        /// \brief A SQL query expression which filters incoming features.
        /// TRD Raw Doc Comment End
        public unsafe System.String WhereClause
        {
            get
            {
                IntPtr __outErrorHandle_native = default;
                CoreInteropString __result;

                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_getWhereClause", Handle);

                __result = CoreRT_ArcGISStreamServiceFilter_getWhereClause(((CoreWrapperBase)this)

                    , &__outErrorHandle_native);

                // The native string is converted before the trace entry is closed, so
                // EndNativeCall records IntPtr.Zero as the result instead of the string.
                var __resultCSharp = Interop.ConvertString(__result);
                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                Interop.CheckError(__outErrorHandle_native, true, default);
                return __resultCSharp;
            }
            set
            {
                IntPtr __outErrorHandle_native = default;
                long callId = InteropTrace.Log.BeginNativeCall("CoreRT_ArcGISStreamServiceFilter_setWhereClause", Handle);

                // The value goes through Interop.PassStringToCore and is then marshaled to UTF-8
                // as declared on the import.
                CoreRT_ArcGISStreamServiceFilter_setWhereClause_pinvoke(((CoreWrapperBase)this)
                    , Interop.PassStringToCore(value)

                    , &__outErrorHandle_native);

                InteropTrace.Log.EndNativeCall(callId, IntPtr.Zero, __outErrorHandle_native);

                GC.KeepAlive(this);
                // Only this is kept alive; the string reaches native code as a marshaled UTF-8
                // copy rather than as a handle.
                Interop.CheckError(__outErrorHandle_native, true, default);
            }
        }
    }
}
