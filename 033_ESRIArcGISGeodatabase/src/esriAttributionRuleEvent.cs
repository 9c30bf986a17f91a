/*
 * Rule events are single bits 1, 2, 4 and 8 that combine by OR; All is 15, with every bit set.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("BE55C240-034F-44BE-B9FA-25057D6E502B")]
	public enum esriAttributionRuleEvent
	{
		esriARENone = 0,
		esriAREOnCreate = 1,
		esriAREOnChangeAttribute = 2,
		esriAREOnChangeGeometry = 4,
		esriAREOnDelete = 8,
		esriAREAll = 15
	}
}
