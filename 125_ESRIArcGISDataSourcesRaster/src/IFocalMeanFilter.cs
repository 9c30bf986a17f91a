/*
 * COM interop interface with one method that sets a filter window size, given as columns, then
 * rows.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("170014CE-9272-4400-B94F-3CDF7B396253")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFocalMeanFilter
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
