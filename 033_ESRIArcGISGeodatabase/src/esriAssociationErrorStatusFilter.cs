/*
 * Three error-status filter choices: None at zero, then the two filters at 1 and 2.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("789AD7CC-8450-4323-B71E-D96068C22094")]
	public enum esriAssociationErrorStatusFilter
	{
		esriAESFNone = 0,
		esriAESFFilterInError = 1,
		esriAESFFilterNotInError = 2
	}
}
