/*
 * Classifies an associated class as undefined, relation or feature; values count up from zero.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Schematic
{
	[Guid("4B164358-3993-47B9-82F5-8C0EEEF8B71E")]
	public enum esriSchematicAssociatedClassType
	{
		esriSchematicUndefinedClassType,
		esriSchematicRelationClassType,
		esriSchematicFeatureClassType
	}
}
