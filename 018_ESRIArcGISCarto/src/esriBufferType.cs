/*
 * Five buffer modes numbered 0 to 4; esriBufferAll is 0, so it is the default value of a new
 * variable of this type.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("A2983337-7E7C-11D2-A084-0000F8775BF9")]
	public enum esriBufferType
	{
		esriBufferAll,
		esriBufferOutside,
		esriBufferInside,
		esriBufferOutsideIncludeInside,
		esriBufferInsideExcludeRing
	}
}
