/*
 * Declares exported functions of a native library that the wrappers call through platform invoke;
 * nothing here has a managed body. The named functions take an engine object's IUnknown pointer.
 * Most return a pointer to one of its interfaces: spatial reference, geoprocessing data or
 * geometry. The Into forms instead write that pointer through an out slot. The short-named
 * functions take one or two pointers to NativeHandleOps structures, and every two-argument form
 * takes two of the same type. The library is found and loaded on the first call, not when the
 * class is first used.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using esriGeometry;

namespace ESRI.ArcGISExplorer.Internal
{
    // Rest of NativeMethods: the steps of the assembly's native half the wrappers call (named here,
    // not held).
    internal static unsafe partial class NativeMethods
    {
        /// <summary>
        /// No EntryPoint is given, so each export is bound by the method's own name. Renaming a
        /// method breaks the lookup with EntryPointNotFoundException on its first call, and a
        /// missing library raises DllNotFoundException at that point. SuppressUnmanagedCodeSecurity
        /// drops the runtime's per-call demand for unmanaged-code permission.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe ISpatialReference* GetSpatialReference(IUnknown* p0);

        /// <summary>
        /// No CallingConvention is set, so the default Winapi convention (stdcall on 32-bit
        /// Windows) is assumed for every export.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe ISpatialReferenceResolution* GetSpatialReferenceResolution(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe ISpatialReferenceTolerance* GetSpatialReferenceTolerance(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeoprocessing.IGPDataFile* QueryGPDataFile(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeoprocessing.IGPRasterData* QueryGPRasterData(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeoprocessing.IGPRecordSet* QueryGPRecordSet(IUnknown* p0);

        /// <summary>
        /// Interface pointers come back as raw unmanaged pointers. The marshaler builds no runtime
        /// wrapper and releases nothing, so the caller must handle the reference, for example with
        /// NativeCom.Release.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IEnvelope2* QueryIEnvelope2(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IGeometry* QueryIGeometry(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IGeometryCollection* QueryIGeometryCollection(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IMultiPatch* QueryIMultiPatch(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IMultipoint* QueryIMultipoint(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IPoint* QueryIPoint(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IPointCollection4* QueryIPointCollection4(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IPolygon* QueryIPolygon(IUnknown* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe esriGeometry.IPolyline* QueryIPolyline(IUnknown* p0);

        /// <summary>
        /// Unlike the Query functions above, the Into forms return void and write their result
        /// through p1, which points at a slot the caller owns.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void QueryLayerDescriptionInto(IUnknown* p0, esriGeoprocessing.IGPLayerDescription** p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void QueryRasterDataInto(IUnknown* p0, esriGeoprocessing.IGPRasterData** p1);

        /// <summary>
        /// Writes a plain IUnknown pointer into the slot p1 points at, the same way.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void QueryUnknownInto(IUnknown* p0, IUnknown** p1);

        /// <summary>
        /// Declaration order here does not matter, since binding is by name. The structures are
        /// passed as pointers without copying, so any change the native code makes is seen in the
        /// caller's structure.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gmi(NativeHandleOps1* p0);

        /// <summary>
        /// Each two-pointer form requires both arguments to be of one NativeHandleOps type, so the
        /// compiler rejects a call that pairs structures of different types.
        /// </summary>
        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gnl(NativeHandleOps1* p0, NativeHandleOps1* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpk(NativeHandleOps2* p0, NativeHandleOps2* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpl(NativeHandleOps2* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpo(NativeHandleOps3* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpq(NativeHandleOps4* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpw(NativeHandleOps5* p0, NativeHandleOps5* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gpx(NativeHandleOps5* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gqa(NativeHandleOps6* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gqe(NativeHandleOps7* p0, NativeHandleOps7* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gqf(NativeHandleOps7* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gtb(NativeHandleOps3* p0, NativeHandleOps3* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gtf(NativeHandleOps4* p0, NativeHandleOps4* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gtn(NativeHandleOps6* p0, NativeHandleOps6* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void guz(NativeHandleOps8* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gvn(NativeHandleOps8* p0, NativeHandleOps8* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gvv(NativeHandleOps9* p0);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gwd(NativeHandleOps9* p0, NativeHandleOps9* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gxq(NativeHandleOps10* p0, NativeHandleOps10* p1);

        [DllImport("ESRI.ArcGISExplorer.dll"), SuppressUnmanagedCodeSecurity]
        internal static extern unsafe void gxs(NativeHandleOps10* p0);
    }
}
