/*
 * Declares a COM collection interface for image-server edit results, the type returned by Add,
 * Update and Delete, with index-based remove and insert plus clear and append.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.esriSystem;
	using System.Runtime.InteropServices;

	[Guid("AD7A1CFB-7C94-4422-9ED1-CDDFF7B7459F")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServerEditResults
	{
		// Methods:
		void Remove([In] int Index);
		void RemoveAll();
		void Add([In, MarshalAs(UnmanagedType.Interface)] IImageServerEditResult pEditResult);
		void Insert([In] int Index, [In, MarshalAs(UnmanagedType.Interface)] IImageServerEditResult pEditesult);
	}

}
