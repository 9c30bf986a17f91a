/*
 * Globe tools numbered in declaration order from Pivot (0). NoneSelected sits last at 10, so the
 * default value 0 is Pivot rather than an empty choice.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("89AAEDF9-B03E-4D98-B08B-96732064EDB7")]
	public enum esriARGlobeTool
	{
		esriARGlobeToolPivot,
		esriARGlobeToolNavigate,
		esriARGlobeToolZoomInOut,
		esriARGlobeToolPan,
		esriARGlobeToolIdentify,
		esriARGlobeToolMeasure,
		esriARGlobeToolHyperlink,
		esriARGlobeToolOrbitalFly,
		esriARGlobeToolSwipe,
		esriARGlobeToolTarget,
		esriARGlobeToolNoneSelected
	}
}
