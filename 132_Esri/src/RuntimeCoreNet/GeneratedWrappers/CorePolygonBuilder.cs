/*
 * Wraps a native polygon builder as a CoreMultipartBuilder that can be seeded from an existing
 * polygon, from a spatial reference, or from a spatial reference plus a capacity. Each constructor
 * starts from a wrapper with a zero handle, calls the matching native create function, stores the
 * returned handle, disposes on error, and then hands the error handle to Interop.CheckError.
 * ToPolyline asks native code for a polyline from this builder and wraps the result through
 * CorePolyline.PrivateCreateFromHandle.
 */
#nullable enable

using System;
using System.Runtime.InteropServices;

namespace RuntimeCoreNet.GeneratedWrappers
{
    internal sealed class CorePolygonBuilder : CoreMultipartBuilder
    {

        /// <summary>
        /// Each create import returns the new native handle and reports failure through the error
        /// pointer; each constructor below pairs with one of these imports.
        /// </summary>
        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBuilder_createFromPolygon", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBuilder_createFromPolygon(System.IntPtr polygon, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBuilder_createFromSpatialReference", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBuilder_createFromSpatialReference(System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBuilder_createWithCapacity", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBuilder_createWithCapacity(long capacity, System.IntPtr spatialReference, System.IntPtr* outErrorHandle);

        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_PolygonBuilder_toPolyline", ExactSpelling = true)]
        private static extern unsafe System.IntPtr CoreRT_PolygonBuilder_toPolyline(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);


        private CorePolygonBuilder(System.IntPtr handle) : base(handle) { }


        /// <summary>
        /// Returns null for IntPtr.Zero and otherwise a new wrapper around the handle.
        /// </summary>
        internal static CorePolygonBuilder? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePolygonBuilder? newWrapper = null;
            if (handle != IntPtr.Zero) { newWrapper = new CorePolygonBuilder(handle); }
            return newWrapper;
        }

        /// <summary>
        /// Skips the zero check, so IntPtr.Zero produces a wrapper rather than null.
        /// </summary>
        internal static CorePolygonBuilder PrivateCreateFromHandleInternal_CorePolygonBuilder(System.IntPtr handle)
        {
            return new CorePolygonBuilder(handle);
        }



        public unsafe CorePolygonBuilder(CorePolygon polygon) : this(IntPtr.Zero)
        {

            System.IntPtr __result, __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBuilder_createFromPolygon", System.IntPtr.Zero);
            __result = CoreRT_PolygonBuilder_createFromPolygon((System.IntPtr)polygon, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            GC.KeepAlive(polygon);

            // Stored before the error check so that, on failure, Dispose works on the handle the
            // native call returned.
            SetHandle(__result);


            if (__errorInfo != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfo);
        }

        public unsafe CorePolygonBuilder(CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {

            System.IntPtr __result, __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBuilder_createFromSpatialReference", System.IntPtr.Zero);
            __result = CoreRT_PolygonBuilder_createFromSpatialReference((System.IntPtr)spatialReference, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            GC.KeepAlive(spatialReference);

            SetHandle(__result);


            if (__errorInfo != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfo);
        }

        /// <summary>
        /// This constructor is internal only. The capacity is passed to native code as a long with
        /// no check here, so native code alone decides how negative or oversized values are
        /// handled.
        /// </summary>
        internal unsafe CorePolygonBuilder(long capacity, CoreSpatialReference spatialReference) : this(IntPtr.Zero)
        {

            System.IntPtr __result, __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBuilder_createWithCapacity", System.IntPtr.Zero);
            __result = CoreRT_PolygonBuilder_createWithCapacity(capacity, (System.IntPtr)spatialReference, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            GC.KeepAlive(spatialReference);

            SetHandle(__result);


            if (__errorInfo != System.IntPtr.Zero) { Dispose(); }
            Interop.CheckError(__errorInfo);
        }


        public unsafe CorePolyline? ToPolyline()
        {

            System.IntPtr __errorInfo;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_PolygonBuilder_toPolyline", Handle);
             System.IntPtr __result = CoreRT_PolygonBuilder_toPolyline((System.IntPtr)this, &__errorInfo);
            InteropTrace.Log.EndNativeCall(callId, __result, __errorInfo);
            // A zero result maps to null, which is why the return type is nullable. The mapping
            // happens before Interop.CheckError sees the error handle.
            var __mapped_result = CorePolyline.PrivateCreateFromHandle(__result);
            GC.KeepAlive(this);


            Interop.CheckError(__errorInfo);

            return __mapped_result;
        }
    }
}
