/*
 * COM interop interface with one method that sets a statistics filter window size, given as
 * columns, then rows.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("D08FD5FB-E3BA-4858-AE1D-D0423827DBBC")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFocalStatisticsFilter
	{
		
		#region Methods
		#endregion
		
		#region Methods
		/// <summary>
		/// Column count comes first and row count second.
		/// </summary>
		void SetSize([In()] int nColumns, [In()] int nRows);
		#endregion
	}
}
