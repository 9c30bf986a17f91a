/*
 * Declares a COM interface that takes values from a table cursor, a raster band or a pixel block
 * and puts them into a caller-supplied IUniqueValues object. It also has a MaxUniqueValueCount
 * property the caller can read and write. It extends IRasterCalcUniqueValues2, and because the
 * runtime lays out COM vtable slots in declaration order, the order of members here must match the
 * native interface.
 */
namespace ESRI.ArcGIS.DataSourcesRaster
{
 
	using System;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("4F1DB6A1-E923-46D0-897A-F858A7253D05")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IRasterCalcUniqueValues3 : ESRI.ArcGIS.DataSourcesRaster.IRasterCalcUniqueValues2
	{
		/// <summary>
		/// Returns nothing, so any result can reach the caller only through the objects passed in,
		/// such as pUniqueValues; the two field arguments are plain int positions passed by value.
		/// </summary>
		void AddFromTable([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.ICursor pCursor, [In] int iValueField, [In] int iCountField, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IUniqueValues pUniqueValues);

		void AddFromRaster([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] int iBand, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IUniqueValues pUniqueValues);
		void AddFromRasterAsDecimal([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IRaster pRaster, [In] int iBand, [In] double precision, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IUniqueValues pUniqueValues);

		/// <summary>
		/// Get and set share one DispId, as a COM property does, and each accessor takes its own
		/// vtable slot in the order declared.
		/// </summary>
		int MaxUniqueValueCount
		{
			[DispId(1610743808)]
			get;
			[param: In]
			[DispId(1610743808)]
			set;
		}
		void AddFromBlock([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.Geodatabase.IPixelBlock pBlock, [In] double precision, [In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.DataSourcesRaster.IUniqueValues pUniqueValues);
	}
}
