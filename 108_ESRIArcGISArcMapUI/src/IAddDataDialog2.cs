/*
 * COM interop declaration of a dialog interface that extends IAddDataDialog: callers assign the
 * target Document and Map, which are write-only here, and then call Show.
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
	[Guid("D03D289F-8F4B-4205-8062-544F5A35BC49")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IAddDataDialog2 : IAddDataDialog
	{
		[DispId(1610678272)] IMxDocument Document {[param: MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678273)] ESRI.ArcGIS.Carto.IMap Map {[param: MarshalAs(UnmanagedType.Interface)] set;}
		/// <summary>
		/// ok is passed by reference, so the caller reads the result flag from it after Show
		/// returns.
		/// </summary>
		void Show([In, ComAliasName("stdole.OLE_HANDLE")] int parentHWnd, ref bool ok);
		
	}
}
