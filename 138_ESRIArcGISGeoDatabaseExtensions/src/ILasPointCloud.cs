namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System;
	using System.Runtime.InteropServices;
	using System.Diagnostics.CodeAnalysis;
	using ESRI.ArcGIS.esriSystem;
	using ESRI.ArcGIS.Geodatabase;
	using ESRI.ArcGIS.Geometry;
	
	
	/// <summary>
	/// Defines the contract for interface ILasPointCloud.
	/// </summary>
	[ComImport]
	[Guid("1928009D-9153-4EC0-A75C-4C24008D28D5")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILasPointCloud
	{
		/// <summary>
		/// Estimates the number of points in the AOI - quick optimized query.
		/// </summary>
		double EstimatePointCount([In()] [MarshalAs(UnmanagedType.Interface)] IGeometry pAOI);
		
		/// <summary>
		/// Estimates the range of spacing between points within the query AOI
		/// </summary>
		void EstimatePointSpacing([In()] [MarshalAs(UnmanagedType.Interface)] IEnvelope pAOI, out double pMinSpacing, out double pMaxSpacing, out double pMeanSpacing);
		
		/// <summary>
		/// Gets the lasPoints based upon the thinningFactor and lasPointFilter.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLasPoint GetLasPoints([In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In()] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In()] double thinningFactor, [In()] double ZFactor);
		
		/// <summary>
		/// Gets the lasPoints based upon thinning the data set to meet the budget.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLasPoint GetLasPointsByBudget([In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In()] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In()] double maxPointCount, [In()] double ZFactor);
		
		/// <summary>
		/// Gets the Lists of LasPointInfoProperties for the point at the location.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IArray GetLasPointInfo([In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In()] [MarshalAs(UnmanagedType.Interface)] IGeometry pLocation, [In()] double PointID);
		
		/// <summary>
		/// Gets the LasPoint Info.
		/// </summary>
		void QueryLasPointInfo([In()] int FileIndex, [In()] double PointID, [In()] [MarshalAs(UnmanagedType.Interface)] ILasPointInfo pInfo);
		
		/// <summary>
		/// Creates a Raster Dataset by using a Point Stats Type and the Point Attribute as a data source for deriving the raster cells values.
		/// </summary>
		void LasPointStatsAsRaster([In()] [MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel, [In()] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In()] [MarshalAs(UnmanagedType.Interface)] IRasterDataset pDataset, [In()] esriLasPointStatsType Type, [In()] esriLasAttributeType Attribute);
	}
}
