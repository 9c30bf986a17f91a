/*
 * Blob data types with explicit codes 1 to 7 and then 9, so no member has the value 8, and 0 has
 * no name.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("AEA5690E-9039-4C01-87AE-5EA617AF588C")]
	public enum esriTerrainBlobDataType
	{
		esriTerrainChar = 1,
		esriTerrainUChar = 2,
		esriTerrainShort = 3,
		esriTerrainUShort = 4,
		esriTerrainLong = 5,
		esriTerrainULong = 6,
		esriTerrainFloat = 7,
		esriTerrainDouble = 9
	}
}
