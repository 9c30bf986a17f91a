// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport]
    [Guid("32BF2172-7505-4DE2-8B47-662A1BE1C8A9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGeometryFactory2
    {
        /// <summary>
        /// SizeParamIndex=0 names byteCountInOut as the length of geometryInfo; the count goes in
        /// by ref, and any value the callee writes comes back in the same variable.
        /// </summary>
        void CreateGeometry([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// Same layout as CreateGeometry: the count by ref, then the byte array sized by it.
        /// </summary>
        void CreateGeometryFromWkb([In, Out] ref int byteCountInOut, [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] byte[] geometryInfo, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        void CreateEmptyGeometryByESRIType([ComAliasName("ESRI.ArcObjects.Core.esriShapeType")] esriShapeType ShapeType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        void CreateEmptyGeometryByType([ComAliasName("ESRI.ArcGIS.Geometry.esriGeometryType")] esriGeometryType GeometryType, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry);
        /// <summary>
        /// object with UnmanagedType.Struct goes over as a VARIANT, and numBytesRead returns a
        /// count from the callee.
        /// </summary>
        void CreateGeometryFromWkbVariant([MarshalAs(UnmanagedType.Struct)] object wkb, [MarshalAs(UnmanagedType.Interface)] out IGeometry outGeometry, out int numBytesRead);
        IGeometry CreateGeometryFromEnumerator([MarshalAs(UnmanagedType.Interface)] IEnumGeometry geometries);
    }
}
