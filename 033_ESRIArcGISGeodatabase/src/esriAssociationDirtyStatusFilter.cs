/*
 * Three dirty-status filter choices numbered 0 to 2, with None at zero.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("788AD7CC-8450-4323-B71E-D96068C22094")]
	public enum esriAssociationDirtyStatusFilter
	{
		esriADSFNone = 0,
		esriADSFFilterDirty = 1,
		esriADSFFilterNotDirty = 2
	}
}
