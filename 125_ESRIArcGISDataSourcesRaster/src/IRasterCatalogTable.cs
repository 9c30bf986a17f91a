/*
 * Declares a COM interface over a table of rasters, read by integer index for name, dataset and
 * OID, plus Update and a call that reports four field locations through out ints.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("AC0E9740-0742-11D4-8D75-00C04F5B87B2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterCatalogTable
	{
		void Update();

		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RasterName([In] int idx);
		[return: MarshalAs(UnmanagedType.Interface)]
		ESRI.ArcGIS.Geodatabase.IRasterDataset get_RasterDataset([In] int idx);

		void FieldBoundsLocation(out int pLocXmin, out int pLocYmin, out int pLocXmax, out int pLocYMax);

		int get_OID([In] int idx);
	}
}
