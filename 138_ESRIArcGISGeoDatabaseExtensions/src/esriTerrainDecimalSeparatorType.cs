/*
 * Decimal separator choice: point is 0, the default, and comma is 1.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("0BAA9196-21F9-459C-9D9A-30DE6D41CB1F")]
	public enum esriTerrainDecimalSeparatorType
	{
		esriTerrainDecimalSeparatorPoint = 0,
		esriTerrainDecimalSeparatorComma = 1
	}
}
