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
	/// Initialize is the only member that takes input; the five properties are all get-only.
	/// </summary>
	[ComImport]
	[Guid("D3558796-A50F-482A-A997-CEEA004A0933")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
	public interface IRevTopologyRule
	{
		/// <summary>
		/// Takes an ITopology and an ITopologyRule; the parameters carry no In attribute, but
		/// interface parameters are passed in by default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] void Initialize([MarshalAs(UnmanagedType.Interface)] ITopology ipTopology, [MarshalAs(UnmanagedType.Interface)] ITopologyRule ipTopologyRule);
		/// <summary>
		/// A read-only BSTR string.
		/// </summary>
		string OriginFeatureClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// A read-only BSTR string, like OriginFeatureClass.
		/// </summary>
		string DestinationFeatureClass { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		/// <summary>
		/// A read-only int.
		/// </summary>
		int OriginSubtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// A read-only int, like OriginSubtype.
		/// </summary>
		int DestinationSubtype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
		/// <summary>
		/// Returns an esriTopologyRuleType enum value, with no setter.
		/// </summary>
		esriTopologyRuleType TopologyRuleType { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

	}
}
