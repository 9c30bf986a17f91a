/*
 * Declares a COM interface that returns image service info: pixel size and per-band statistics
 * through out doubles that the callee fills, and a per-band histogram object.
 */
namespace ESRI.ArcGIS.Carto
{
	using ESRI.ArcGIS.DataSourcesRaster;
	using System.Runtime.InteropServices;

	[Guid("BFCD28A7-B02F-4C5D-AA7E-D0BA474D5192")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IImageServiceInfo
	{
		// Methods:
		void GetPixelSize(out double pDx, out double pDy);
		/// <summary>
		/// iBand selects the band, and the callee writes all four statistics into the caller's
		/// variables.
		/// </summary>
		void GetStatistics([In] int iBand, out double pMin, out double pMax, out double pMean, out double pStdv);
		[return: MarshalAs(UnmanagedType.Interface)]
		IRasterHistogram GetHistogram([In] int iBand);
	}

}
