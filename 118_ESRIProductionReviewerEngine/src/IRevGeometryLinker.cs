// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// COM interface that returns an IGeometry for an object ID, dispatched through IUnknown vtable
	/// slots.
	/// </summary>
	[ComImport]
	[Guid("742BF4AC-ACA9-4ACD-B81D-BC8B7B743EA8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevGeometryLinker
	{
		/// <summary>
		/// OID is a 32-bit int, and the geometry comes back as an IGeometry interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IGeometry GetLinkedGeometry([In] int OID);

		/// <summary>
		/// The same lookup with an added esriGeometryType argument, passed by value as an enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IGeometry GetLinkedGeometryByType([In] int OID, [In] esriGeometryType eGeometryType);

	}
}
