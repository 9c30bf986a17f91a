// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Each of the twelve methods is bound to a vtable slot in declaration order, starting at 3.
    /// Without PreserveSig, any failing HRESULT is thrown as a COMException, and the [return] value
    /// becomes the managed result. Most methods take a spatial reference plus an array of
    /// geometries and return an array.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("153083A3-5BAA-4C1A-A9E2-825D5DA45D1D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeometryServer2
    {
        /// <summary>
        /// All six inputs are [In]: source and target references, a transform direction enum, an
        /// ITransformation, an IEnvelope, and then the geometries. The result arrives as a single
        /// IGeometryArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryArray Project([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR, [In] esriTransformDirection xFormDir, [In, MarshalAs(UnmanagedType.Interface)] ITransformation pXForm, [In, MarshalAs(UnmanagedType.Interface)] IEnvelope pExtent, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);
        /// <summary>
        /// This takes three separate spatial references, plus the distances as an IDoubleArray with
        /// an IUnit. bUnion marshals as a two-byte VARIANT_BOOL, where true is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryArray Buffer([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pInSR, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pBufferSR, [In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pOutSR, [In, MarshalAs(UnmanagedType.Interface)] IDoubleArray pDistances, [In, MarshalAs(UnmanagedType.Interface)] IUnit pUnit, [In] bool bUnion, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);
        /// <summary>
        /// The relation kind travels as an enum and the extra string param as a BSTR. The results
        /// come back as an IRelationResultArray, not a geometry array.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRelationResultArray Relation([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA1, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGA2, [In] esriSpatialRelationEnum r, [In, MarshalAs(UnmanagedType.BStr)] string param);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryArray Simplify([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGeometryArray Densify([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IGeometryArray pInGeometries, [In] double maxSegmentLength, [In] bool useDeviationDensification, [In] double densificationParameter);
        /// <summary>
        /// This pairs with FindSRByWKT: one looks up by an authority string and integer codes, the
        /// other by text. Both carry the same two trailing bool flags, each marshalled as
        /// VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference FindSRByWKID([In, MarshalAs(UnmanagedType.BStr)] string authority, [In] int wkid, [In] int WKID_Z, [In] bool bDefaultXYResolution, [In] bool bDefaultXYTolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpatialReference FindSRByWKT([In, MarshalAs(UnmanagedType.BStr)] string wkt, [In, MarshalAs(UnmanagedType.BStr)] string WKT_Z, [In] bool bDefaultXYResolution, [In] bool bDefaultXYTolerance);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUnit FindUnitsByWKID([In, MarshalAs(UnmanagedType.BStr)] string authority, [In] int wkid);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUnit FindUnitsByWKT([In, MarshalAs(UnmanagedType.BStr)] string wkt);
        /// <summary>
        /// This is the only method that returns void. Areas and lengths come back through two [Out]
        /// parameters instead of a return value, so callers must declare both out variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetAreasAndLengths([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons, [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppAreas, [Out, MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppLengths);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDoubleArray GetLengths([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IPolylineArray pInPolylines);
        /// <summary>
        /// Like GetLengths, this takes a typed array (IPolygonArray here) instead of an
        /// IGeometryArray, and it returns its results as an IPointArray.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPointArray GetLabelPoints([In, MarshalAs(UnmanagedType.Interface)] ISpatialReference pSR, [In, MarshalAs(UnmanagedType.Interface)] IPolygonArray pInPolygons);
    }
}
