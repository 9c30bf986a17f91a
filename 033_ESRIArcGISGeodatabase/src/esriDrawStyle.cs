/*
 * Lists feedback drawing styles whose values 1, 2, 4 and 8 are each a distinct single bit.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	/// <summary>
	/// Defines feedback display styles 
	/// </summary>
	[Guid("a092ce37-83d3-11d1-b97e-080009ee4e51")]
	public enum esriDrawStyle
	{
		esriDSNormal = 000001,
		esriDSValid = 0x0002,
		esriDSInvalid = 0x0004,
		esriDSUnknown = 0x0008,
	}
}
