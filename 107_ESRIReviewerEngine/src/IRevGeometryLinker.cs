// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Returns geometries for string ids through two vtable slots, in the order written.
	/// </summary>
	[ComImport]
	[Guid("C68912F9-DCC7-4ED2-9DE4-1898799830C5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevGeometryLinker
	{
        /// <summary>
        /// Takes a BSTR id and returns an IGeometry interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry GetLinkedGeometry([In, MarshalAs(UnmanagedType.BStr)] string id);
        /// <summary>
        /// Works like GetLinkedGeometry but adds an esriGeometryType argument, passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IGeometry GetLinkedGeometryByType([In, MarshalAs(UnmanagedType.BStr)] string id, [In] esriGeometryType eGeometryType);
    }
}
