/*
 * COM binding for a map document: it adds layers, updates contents and inserts objects, gets or
 * sets the active view, focus map, page layout and current contents view, and reads maps,
 * operation stack, search tolerance and current location.
 */
using ESRI.ArcGIS.Carto;
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ArcMapUI
{
	[ComImport]
	[Guid("0522A5F1-487C-11D0-98BD-00805F7CED21")]
	[TypeLibType(256)]
	[InterfaceType(1)]
	public interface IMxDocument
	{
		void AddLayer([In] [MarshalAs(UnmanagedType.Interface)] ILayer Layer);

		void UpdateContents();

		/// <summary>
		/// Members bind by vtable position, so this property's get and set slots sit between
		/// UpdateContents and InsertObject; moving any line here changes which native slot each
		/// call reaches.
		/// </summary>
		IActiveView ActiveView { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		void InsertObject();

		/// <summary>
		/// pEnabled is passed by ref, so the caller's value goes in and the answer comes back in
		/// the same variable.
		/// </summary>
		void CanInsertObject(ref bool pEnabled);

		[return: MarshalAs(UnmanagedType.Interface)]
		IContentsView get_ContentsView([In] int Index);
	        ESRI.ArcGIS.Carto.IMap FocusMap { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            ESRI.ArcGIS.Carto.IMaps Maps { [return: MarshalAs(UnmanagedType.Interface)] get; }
            ESRI.ArcGIS.Carto.IPageLayout PageLayout { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
            int ContentsViewCount { get; }
            IContentsView CurrentContentsView { [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        ESRI.ArcGIS.SystemUI.IOperationStack OperationStack { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        double SearchTolerance { get; }
        ESRI.ArcGIS.Geometry.IPoint CurrentLocation { get; }
    }
}
