/*
 * How coordinates are merged: 0 keeps the existing values, and 1 to 3 update XYZ, XY only, or Z
 * only.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("D41C63C0-8D7E-4049-A93B-455C001605EA")]
	public enum esriCFControlMergingCoordinate
	{
		esriCFControlMergingKeepExistingCoordinates = 0,
		esriCFControlMergingUpdateXYZ = 1,
		esriCFControlMergingUpdateXY = 2,
		esriCFControlMergingUpdateZ = 3
	}
}
