/*
 * COM interop interface that adds a statistic type to the focal statistics filter and redeclares
 * the inherited SetSize.
 */
using System;
using System.Runtime.InteropServices;
namespace ESRI.ArcGIS.DataSourcesRaster
{
	[Guid("831BCC6A-9BCD-4285-A9EE-ADBC296D93FF")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFocalStatisticsFilter2 : IFocalStatisticsFilter
	{
		
		#region Methods
		#endregion
		
		#region Properties
		/// <summary>
		/// The getter and setter share one DispId.
		/// </summary>
		esriFocalStatisticType Type{
			[DispId(1610678272)]
			get;
			[DispId(1610678272)]
			[param: In()]
			set;
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Redeclared with new so it appears in this interface's vtable, after Type.
		/// </summary>
		new void SetSize([In()] int nColumns, [In()] int nRows);
		#endregion
	}
}
