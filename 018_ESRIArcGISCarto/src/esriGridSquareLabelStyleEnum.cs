/*
 * Two grid-square label placements, corners as 0 and center as 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("110DDF78-9B13-4315-9769-403C1839ED70")]
	public enum esriGridSquareLabelStyleEnum
	{
		esriGridSquareLabelCorners,
		esriGridSquareLabelCenter
	}
}
