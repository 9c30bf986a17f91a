/*
 * Declares a creatable COM class whose two geometry lookups run inside the native object. Each
 * lookup takes an identifier string, marshaled as a BSTR, and returns the geometry as a COM
 * interface pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;

namespace ESRI.Reviewer.Engine
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("A95AA254-8F09-413F-A791-3D9DE84237F6")]
    [ClassInterface(ClassInterfaceType.None)]
    public class RevGeometryLinkerClass : RevGeometryLinker, IRevGeometryLinker, IRevTableGeometryLinker
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry GetLinkedGeometry([In, MarshalAs(UnmanagedType.BStr)] string id);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IGeometry GetLinkedGeometryByType([In, MarshalAs(UnmanagedType.BStr)] string id, [In] esriGeometryType eGeometryType);
    }
}
