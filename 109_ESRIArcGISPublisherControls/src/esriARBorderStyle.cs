/*
 * Border on or off: NoBorder is 0 and also the default, and Border is 1.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("19707B3C-EED2-4243-8FFD-A5843ED4CB80")]
	public enum esriARBorderStyle
	{
		esriARBorderStyleNoBorder,
		esriARBorderStyleBorder
	}
}
