/*
 * COM interop declaration of a modal step for annotating selected features: DoModal takes the
 * parent window as an OLE_HANDLE integer and returns a boolean result.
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
	[Guid("F23F890A-CF0F-4249-8501-69F41FA25943")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAnnotateSelectedFeatures
	{
		bool DoModal([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd);
		
	}
}
