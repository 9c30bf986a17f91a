/*
 * Declares a COM interface with three ways to set up an image server: from a full-name string,
 * from a raster dataset object, or from a service URL string.
 */
namespace ESRI.ArcGIS.Carto
{
	using System.Runtime.InteropServices;

	[Guid("EE09FED6-6E28-491A-B00B-5B8796F075E1")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServerInit
	{
		// Methods:
		void Initialize([MarshalAs(UnmanagedType.BStr)] string FullName);
		void InitializeFromDataset([MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRasterDataset pDataset);
		void InitializeFromServiceURL([MarshalAs(UnmanagedType.BStr)] string ServiceURL);
	}

}
