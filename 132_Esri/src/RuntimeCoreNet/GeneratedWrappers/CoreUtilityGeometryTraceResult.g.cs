#nullable enable
namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>An Esri.ArcGISRuntime.NET Foundation object as implemented in the shared C++ layer.</summary>
    internal sealed partial class CoreUtilityGeometryTraceResult : CoreUtilityTraceResult
    {
        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityGeometryTraceResult_getMultipoint(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityGeometryTraceResult_getPolygon(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

        [System.Runtime.InteropServices.LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe partial System.IntPtr CoreRT_UtilityGeometryTraceResult_getPolyline(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);



        /// <summary>A way for X language wrappers to create wrapper objects from a raw handle without breaking encapsulation.</summary>
        internal static CoreUtilityGeometryTraceResult? PrivateCreateFromHandle(System.IntPtr handle)
        {
            CoreUtilityGeometryTraceResult? wrapper = null;
            if (handle != System.IntPtr.Zero)
            {
                wrapper = new CoreUtilityGeometryTraceResult(handle);
            }

            return wrapper;
        }

        /// <summary>Constructs a wrapper for a native object.</summary>
        internal static CoreUtilityGeometryTraceResult PrivateCreateFromHandleInternal_CoreUtilityGeometryTraceResult(System.IntPtr handle)
        {
            return new CoreUtilityGeometryTraceResult(handle);
        }

        private CoreUtilityGeometryTraceResult(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>Property wrapping [CoreRT_UtilityGeometryTraceResult_getMultipoint](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityGeometryTraceResult/Multipoint)</summary>
        public unsafe CoreMultipoint Multipoint
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityGeometryTraceResult_getMultipoint", Handle);
                var result = CoreRT_UtilityGeometryTraceResult_getMultipoint((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CoreMultipoint.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }

        /// <summary>Property wrapping [CoreRT_UtilityGeometryTraceResult_getPolygon](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityGeometryTraceResult/Polygon)</summary>
        public unsafe CorePolygon Polygon
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityGeometryTraceResult_getPolygon", Handle);
                var result = CoreRT_UtilityGeometryTraceResult_getPolygon((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CorePolygon.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }

        /// <summary>Property wrapping [CoreRT_UtilityGeometryTraceResult_getPolyline](RuntimeCoreNativeDocumentation/CoreRT/Utility/UtilityGeometryTraceResult/Polyline)</summary>
        public unsafe CorePolyline Polyline
        {
            get
            {
                System.IntPtr outError;
                var callId = InteropTrace.Log.BeginNativeCall("CoreRT_UtilityGeometryTraceResult_getPolyline", Handle);
                var result = CoreRT_UtilityGeometryTraceResult_getPolyline((CoreWrapperBase)this, &outError);
                InteropTrace.Log.EndNativeCall(callId, result, outError);
                var result_wrap = CorePolyline.PrivateCreateFromHandle(result);
                System.GC.KeepAlive(this);
                Interop.CheckError(outError);
                return result_wrap;
            }
        }
    }
}
