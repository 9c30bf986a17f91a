/*
 * COM interop declaration with one read-only property, DataWindows, which returns an esriSystem
 * set. The interface is IUnknown-based, so calls bind through its vtable rather than IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport()]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("01030199-17AC-11D4-9FED-00C04F6BC78E")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IApplicationWindows
	{
		[DispId(1610678272)] ESRI.ArcGIS.esriSystem.ISet DataWindows {[return: MarshalAs(UnmanagedType.Interface)] get;}
		
	}
}
