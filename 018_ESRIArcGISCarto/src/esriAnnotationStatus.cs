/*
 * Two annotation states, placed and unplaced, numbered 0 and 1 and tagged with a COM Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("338B2754-BE41-4331-AFE3-1634C4E9F02F")]
	public enum esriAnnotationStatus
	{
		esriAnnoStatusPlaced,
		esriAnnoStatusUnplaced
	}
}
