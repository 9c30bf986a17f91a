/*
 * Declares a COM collection interface for image-server download results that exposes only changes:
 * remove at an index, clear, append, or insert at an index.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.InteropServices;

	[Guid("77E544BF-8581-426F-9896-DADB15B0E13B")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServerDownloadResults
	{
		// Methods:
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] IImageServerDownloadResult pDownloadResult);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IImageServerDownloadResult pDownloadResult);
	}

}
