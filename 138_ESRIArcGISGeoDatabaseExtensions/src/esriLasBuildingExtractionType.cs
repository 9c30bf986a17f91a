/*
 * Only member is footprint extraction, with value 0, which is the enum's default.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
		
	[Guid("76740A55-C79A-46BC-80E7-3F6900EB65F6")]
	public enum esriLasBuildingExtractionType
	{
		esriLasBuildingExtractionFootprint
	}
}
