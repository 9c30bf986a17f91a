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
	/// Declares a COM interface that wraps a geodatabase topology rule. Initialize receives an
	/// ITopology and one of its ITopologyRule objects. Five read-only properties then expose the
	/// origin and destination feature class names as BSTRs, the origin and destination subtypes as
	/// ints, and the esriTopologyRuleType. No member has a setter, so Initialize is the only
	/// declared way to supply these values. Initialize and then each getter take consecutive vtable
	/// slots in declaration order, so the order of members must not change.
	/// </summary>
	[ComImport]
	[Guid("74B03D04-D1C6-4FD6-BAF8-37922C3B5069")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTopologyRule
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Initialize([MarshalAs(UnmanagedType.Interface)] ITopology ipTopology, [MarshalAs(UnmanagedType.Interface)] ITopologyRule ipTopologyRule);

	    string OriginFeatureClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    string DestinationFeatureClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
	    int OriginSubtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	    int DestinationSubtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	    ESRI.ArcGIS.Geodatabase.esriTopologyRuleType TopologyRuleType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}
}
