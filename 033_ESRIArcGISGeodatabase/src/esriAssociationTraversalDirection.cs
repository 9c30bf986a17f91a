/*
 * Two traversal directions: ascending is 0 and descending is 1.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("707AD7CC-8450-4323-B71E-D96068C22094")]
	public enum esriAssociationTraversalDirection
	{
		esriATDAscending = 0,
		esriATDDescending = 1
	}
}
