/*
 * COM interop declaration that repeats IBasicDocument's members in the same order and then appends
 * page layout, activated view, focus map, style gallery, search tolerance, the map collection,
 * operation stack and current location. It does not inherit IBasicDocument. Keeping the shared
 * members first and in order keeps their vtable slots aligned, so inserting or reordering a member
 * would shift every later slot.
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
	[Guid("EF2EC034-C197-48A0-90EE-C6B7DB797EB8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBasicDocument2
	{
		[DispId(1610678272)] ESRI.ArcGIS.Carto.IActiveView ActiveView {[TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get; [TypeLibFunc(TypeLibFuncFlags.FRestricted)][param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678274)] ESRI.ArcGIS.Carto.ILayer SelectedLayer {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678275)] object SelectedItem {[return: MarshalAs(UnmanagedType.IUnknown)] get;}
		[DispId(1610678276)] object ContextItem {[return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set;}
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		void UpdateContents();
		[DispId(1610678280)] ITableProperties TableProperties {[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// Each read/write property takes two consecutive DispIds, so PageLayout at 1610678281
		/// pushes ActivatedView to 1610678283.
		/// </summary>
		[DispId(1610678281)] ESRI.ArcGIS.Carto.IPageLayout PageLayout {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678283)] ESRI.ArcGIS.Carto.IActiveView ActivatedView {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678284)] ESRI.ArcGIS.Carto.IMap FocusMap {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678285)] ESRI.ArcGIS.Display.IStyleGallery StyleGallery {[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// SearchTolerance is read-only, while SearchTolerancePixels can also be set. The pixels
		/// pair takes 1610678287 and 1610678288, so Maps follows at 1610678289.
		/// </summary>
		[DispId(1610678286)] double SearchTolerance {get;}
		[DispId(1610678287)] int SearchTolerancePixels {get; [param: In] set;}
		[DispId(1610678289)] ESRI.ArcGIS.Carto.IMaps Maps {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678290)] ESRI.ArcGIS.SystemUI.IOperationStack OperationStack {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678291)] ESRI.ArcGIS.Geometry.IPoint CurrentLocation {[return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set;}
	}
}
