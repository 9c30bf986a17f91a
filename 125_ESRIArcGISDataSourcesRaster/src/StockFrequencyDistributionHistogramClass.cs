/*
 * Produces one-band IRasterHistogram objects from the native COM class named by the Guid
 * attribute, using only a bin count and, for GetNormalDistribution, a mean and standard deviation.
 * Both methods are extern InternalCalls and return interface pointers marshaled from COM.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	/// <summary>
	/// Provides normal and uniform 1-band histograms.
	/// </summary>
	[ComImport]
	[Guid("766C96DD-1896-442B-85FD-52591C7F28A6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class StockFrequencyDistributionHistogramClass : StockFrequencyDistributionHistogram, IStockFrequencyDistributionHistogram
	{
		#region IStockFrequencyDistributionHistogram
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterHistogram GetNormalDistribution([In] int nBins, [In] double Mean, [In] double StdDev);
		/// <summary>
		/// Only the number of bins is supplied here, so the range and shape come entirely from the
		/// native implementation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern IRasterHistogram GetUniformDistribution([In] int nBins);
		#endregion
	}
}
