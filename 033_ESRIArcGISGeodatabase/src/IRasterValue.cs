/*
 * Imports a one-method COM interface whose call takes a band count and an rstPixelType, both
 * passed by value.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.InteropServices;
	
	[Guid("6B2D0243-7100-4E3F-AA02-5EC12DAF6980")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterValue
	{
		void SetEmptyRasterDataset([In] int nBands, [In] rstPixelType PixelType);
	}
}
