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
	/// Declares a COM interface for a collection of IRevTopologyRule objects. AddRevTopologyRule
	/// appends a rule, Count reports how many rules are held, and GetRevTopologyRule fetches one by
	/// integer Index. Count and GetRevTopologyRule together are the declared way to walk the
	/// collection. Their vtable slots follow declaration order.
	/// </summary>
	[ComImport]
	[Guid("6E74C6BD-E7B7-4999-A77A-066D08E518DE")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTopologyRulesCollection
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void AddRevTopologyRule([MarshalAs(UnmanagedType.Interface), In] IRevTopologyRule ipRevTopologyRule);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] IRevTopologyRule GetRevTopologyRule([In] int Index);

	    int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}
}
