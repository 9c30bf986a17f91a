/*
 * Spatial relationship kinds numbered 0 to 9.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("CBC116F3-22EE-4F44-9049-C1ADE6F4C6AA")]
	public enum esriARSpatialRelationship
	{
		/// <summary>
		/// Undefined holds 0, so default(esriARSpatialRelationship) is Undefined. Intersects starts
		/// at 1, and Relation closes the list at 9.
		/// </summary>
		esriARSpatialRelationshipUndefined,
		esriARSpatialRelationshipIntersects,
		esriARSpatialRelationshipEnvelopeIntersects,
		esriARSpatialRelationshipIndexIntersects,
		esriARSpatialRelationshipTouches,
		esriARSpatialRelationshipOverlaps,
		esriARSpatialRelationshipCrosses,
		esriARSpatialRelationshipWithin,
		esriARSpatialRelationshipContains,
		esriARSpatialRelationshipRelation
	}
}
