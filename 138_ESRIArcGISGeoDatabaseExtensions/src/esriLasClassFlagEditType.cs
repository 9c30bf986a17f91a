/*
 * Edit action for each flag: 0 makes no change, 1 sets the flag, 2 clears it.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;

	
	[Guid("677246F6-00C0-436B-ABF8-C0A5A1874674")]
	public enum esriLasClassFlagEditType
	{
		esriLasClassFlagNoChange,
		esriLasClassFlagSet,
		esriLasClassFlagClear
	}
}
