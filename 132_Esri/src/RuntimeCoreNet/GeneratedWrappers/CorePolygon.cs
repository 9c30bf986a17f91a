using System;
using System.Runtime.InteropServices;
using Esri.ArcGISRuntime;

namespace RuntimeCoreNet.GeneratedWrappers
{
    /// <summary>
    /// Represents a collection of parts and points, each of which have connecting edges which enclose an area. A region is described by a set of line segments sharing connectivity. Each part of a polygon represents an enclosed area, also referred to as a ring describing the outline of a region. Polygons are three-dimensional and therefore include z values for every vertex. The first and last point of rings must overlap and are called closed rings. Polygons should be simple (not self-intersecting); however, this condition is not enforced by default. are topologically-consistent and conform to the semantics of the SDK.
    /// </summary>
    internal sealed class CorePolygon : CoreMultipart
    {
        /// <summary>
        /// Converts polygon to a polyline cast as a polygon. 
        /// </summary>
        /// <returns>Polygon cast representation of line</returns>
        /// <since>100.0.0</since>
        public unsafe CorePolyline ToPolyline()
        {

            System.IntPtr outErrorHandle;
            long callId = InteropTrace.Log.BeginNativeCall("CoreRT_Polygon_toPolyline", Handle);
            // The end trace records the handle of the new polyline.
            System.IntPtr __result = CoreRT_Polygon_toPolyline(this, &outErrorHandle);
            InteropTrace.Log.EndNativeCall(callId, __result, outErrorHandle);
            // A zero handle from the native call gives null instead of a polyline.
            CorePolyline __returned = CorePolyline.PrivateCreateFromHandle(__result);            
            System.GC.KeepAlive(this);
            // Check for any error from the C++ side, and throw a .NET exception if appropriate.
            Interop.CheckError(outErrorHandle);
            return __returned;

        }

        /// <summary>
        /// Makes a new wrapper on every call, with no reference-table lookup as in the layer class.
        /// A zero handle gives null.
        /// </summary>
        internal static CorePolygon PrivateCreateFromHandle(System.IntPtr handle)
        {
            CorePolygon returned = null;
            if (handle != System.IntPtr.Zero)
            {
                returned = new CorePolygon(handle);
            }
            return returned;
        }

        private CorePolygon(System.IntPtr handle) : base(handle)
        {
        }

        /// <summary>
        /// Skips the zero check, so a zero handle gives a wrapper instead of null.
        /// </summary>
        internal static CorePolygon PrivateCreateFromHandleInternal_CorePolygon(System.IntPtr handle)
        {
            return new CorePolygon(handle);
        }


        [DllImport("RuntimeCoreNet200_8_2.dll", EntryPoint = "CoreRT_Polygon_toPolyline", ExactSpelling = true)]
        [LibraryImport("RuntimeCoreNet200_8_2.dll")]
        private static unsafe extern System.IntPtr CoreRT_Polygon_toPolyline(System.IntPtr thisHandle, System.IntPtr* outErrorHandle);

    }
}
