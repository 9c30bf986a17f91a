/*
 * Kinds of cursor, numbered 0 to 5; enumSelect is 0, so it is also the default when unset.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("C92BDFD2-9839-11D6-B851-00010265ADC5")]
	public enum enumTemporalCursorType
	{
		enumSelect = 0,
		enumSelect_OID = 1,
		enumCount = 2,
		enumUpdate = 3,
		enumInsert = 4,
		enumSearch = 5
	}
}
