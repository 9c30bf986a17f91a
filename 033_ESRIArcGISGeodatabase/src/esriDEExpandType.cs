/*
 * How far to expand: none at 0, direct children at 1, all descendants at 2.
 */
namespace ESRI.ArcGIS.Geodatabase
{

	using System;
	using System.Runtime.InteropServices;

	[Guid("01A34228-8747-4E33-BA34-0533443562BC")]
	public enum esriDEExpandType
	{
		esriDEExpandNone = 0,
		esriDEExpandChildren = 1,
		esriDEExpandDescendants = 2
	}
}
