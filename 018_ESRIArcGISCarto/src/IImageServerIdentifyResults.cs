/*
 * Declares a COM collection interface for image-server identify results, the type returned by
 * IdentifyAll, with calls to remove by index, clear, append and insert at index.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.InteropServices;

	[Guid("F2FE7B23-5706-4F73-A9FA-E63DDB99F391")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServerIdentifyResults
	{
		// Methods:
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] IImageServerIdentifyResult pIdentifyResult);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IImageServerIdentifyResult pIdentifyResult);
	}

}
