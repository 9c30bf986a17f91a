/*
 * COM enumerator whose Next hands back two values at once, an IRouteLocation and an IFeature,
 * through out parameters, alongside Reset and a read-only Count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Location
{
	[Guid("EAFFBC00-54CE-4DAA-A8F4-B7EA046E5D9F")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IEnumRouteIdentifyResult 
	{
		void Next([MarshalAs(UnmanagedType.Interface)]out IRouteLocation location, [MarshalAs(UnmanagedType.Interface)]out IFeature route);
		void Reset();
		/// <summary>
		/// The DispId matters only to late-bound callers; early-bound calls reach this getter
		/// through its vtable slot after Next and Reset.
		/// </summary>
		[DispId(1610678272)]
		int Count {[MethodImpl(MethodImplOptions.InternalCall)] get;}
	}
}
