/*
 * Selects left outer join (0, the default) or left inner join (1).
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;


	[Guid("f59a5ba3-5b89-454f-a6ba-2dc54a690fee")]
	public enum esriJoinType
	{
		esriLeftOuterJoin = 000000,
		esriLeftInnerJoin = 0x0001,
	}
}
