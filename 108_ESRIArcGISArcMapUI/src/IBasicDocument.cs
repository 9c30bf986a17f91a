/*
 * COM interop declaration of a document interface that exposes the active view, the current
 * selection and context item, layer adding, a contents refresh and table properties. It is
 * IUnknown-based, so members bind by vtable slot, and their declared order must match the native
 * layout.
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
	[Guid("A58923BC-14D4-11D4-A0FF-00C04F8ECE27")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IBasicDocument
	{
		/// <summary>
		/// Both accessors are marked restricted in the type library. The get/set pair uses two
		/// DispIds, which is why SelectedLayer continues at 1610678274.
		/// </summary>
		[DispId(1610678272)] ESRI.ArcGIS.Carto.IActiveView ActiveView {[TypeLibFunc(TypeLibFuncFlags.FRestricted)][return: MarshalAs(UnmanagedType.Interface)] get; [TypeLibFunc(TypeLibFuncFlags.FRestricted)][param: In, MarshalAs(UnmanagedType.Interface)] set;}
		[DispId(1610678274)] ESRI.ArcGIS.Carto.ILayer SelectedLayer {[return: MarshalAs(UnmanagedType.Interface)] get;}
		[DispId(1610678275)] object SelectedItem {[return: MarshalAs(UnmanagedType.IUnknown)] get;}
		[DispId(1610678276)] object ContextItem {[return: MarshalAs(UnmanagedType.IUnknown)] get; [param: In, MarshalAs(UnmanagedType.IUnknown)] set;}
		void AddLayer([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Carto.ILayer pLayer);
		void UpdateContents();
		[DispId(1610678280)] ITableProperties TableProperties {[return: MarshalAs(UnmanagedType.Interface)] get;}
	}
}
