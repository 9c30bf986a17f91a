/*
 * Relation tests: intersects is 0, the default, and contains is 1, shared with COM by Guid.
 */
namespace ESRI.ArcGIS.GeoDatabaseExtensions
{
	using System.Runtime.InteropServices;
	using System;
	
	[Guid("14486573-3D93-11D6-B83D-00010265ADC5")]
	public enum enumTemporalRelation
	{
		enumTemporalRelationIntersects = 0,
		enumTemporalRelationContains = 1
	}
}
