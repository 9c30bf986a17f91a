/*
 * Seven traversal kinds numbered 0 to 6 in sequence, with Unspecified at zero as the enum's
 * default value.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("787AD7CC-8450-4323-B71E-D96068C22094")]
	public enum esriAssociationTraversalType
	{
		esriATTUnspecified = 0,
		esriATTDirtyAreaExpansion = 1,
		esriATTFirstContainers = 2,
		esriATTSpatialParents = 3,
		esriATTTopContainers = 4,
		esriATTErrorsNotModified = 5,
		esriATTModifiedObjects = 6
	}
}
