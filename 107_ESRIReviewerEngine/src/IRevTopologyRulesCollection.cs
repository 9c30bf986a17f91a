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
	/// Takes IRevTopologyRule objects one at a time and returns them by int index; Count is
	/// read-only.
	/// </summary>
	[ComImport]
	[Guid("90789FDE-3FEA-4132-9FDC-58F570AD3799")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTopologyRulesCollection
	{
		/// <summary>
		/// The rule is passed in as an In interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddRevTopologyRule([MarshalAs(UnmanagedType.Interface), In] IRevTopologyRule ipRevTopologyRule);

		/// <summary>
		/// The valid Index values are not stated here; check against Count.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IRevTopologyRule GetRevTopologyRule([In] int Index);
		/// <summary>
		/// A read-only int.
		/// </summary>
		int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

	}
}
