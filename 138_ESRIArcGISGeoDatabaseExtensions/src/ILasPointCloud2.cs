/*
 * Declares a COM interface, identified by the GUID below and called through IUnknown, that extends
 * ILasPointCloud. It adds point-count and spacing queries over an area of interest, point
 * enumeration chosen by thinning factor, by point budget or by a list of files, per-point info
 * lookups, and writing point statistics into a raster dataset. Calls go through the runtime
 * wrapper of a native object, and no managed implementation is shown.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	/// <summary>
	/// Methods must stay in this declaration order, since the runtime maps each one to a native
	/// vtable slot by its position.
	/// </summary>
	[ComImport]
	[Guid("8C44F298-67D7-49C9-A935-31650928B8DC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface ILasPointCloud2 : ILasPointCloud
	{
		double EstimatePointCount([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pAOI);

		void EstimatePointSpacing([In] [MarshalAs(UnmanagedType.Interface)] Geometry.IEnvelope pAOI, out double pMinSpacing, [Out] out double pMaxSpacing, [Out] out double pMeanSpacing);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLasPoint GetLasPoints([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double thinningFactor, [In] double ZFactor);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLasPoint GetLasPointsByBudget([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double maxPointCount, [In] double ZFactor);

		[return: MarshalAs(UnmanagedType.Interface)]
		esriSystem.IArray GetLasPointInfo([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] Geometry.IGeometry pLocation, [In] double PointID);

		/// <summary>
		/// Returns nothing: results come back through the caller-supplied pInfo object, and each
		/// point is addressed by a file index plus a double ID.
		/// </summary>
		void QueryLasPointInfo([In] int FileIndex, [In] double PointID, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointInfo pInfo);

		void LasPointStatsAsRaster([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] [MarshalAs(UnmanagedType.Interface)] Geodatabase.IRasterDataset pDataset, [In] esriLasPointStatsType Type, [In] esriLasAttributeType Attribute);

		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumLasPoint GetLasPointsExt([In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ITrackCancel pTrackCancel, [In] [MarshalAs(UnmanagedType.Interface)] esriSystem.ILongArray pLasFiles, [In] [MarshalAs(UnmanagedType.Interface)] ILasPointFilter pFilter, [In] double thinningFactor, [In] double ZFactor);
	}
}
