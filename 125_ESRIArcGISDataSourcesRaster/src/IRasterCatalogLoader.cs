/*
 * Declares a vtable-only COM interface with two loading calls; each takes a catalog name, a second
 * string and an ITrackCancel, and every string crosses the boundary as a BSTR.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("C285B597-951B-4763-BB62-A7E2074FBAC5")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterCatalogLoader
	{
		void Load([In, MarshalAs(UnmanagedType.BStr)] string Catalog, [In, MarshalAs(UnmanagedType.BStr)] string Directory, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);
		void LoadDatasets([In, MarshalAs(UnmanagedType.BStr)] string Catalog, [In, MarshalAs(UnmanagedType.BStr)] string namelist, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.ITrackCancel pCancelTracker);
	}
}
