/*
 * COM interop declaration with a single parameterless ChangeLayout method that returns a boolean
 * and is called through the interface's vtable.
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
	[Guid("1A8D7EAD-DF05-11D3-9309-00600802E603")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IChangeLayout
	{
		bool ChangeLayout();
	}
}
