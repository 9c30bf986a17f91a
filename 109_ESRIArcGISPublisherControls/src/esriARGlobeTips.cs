/*
 * Globe tip modes numbered 0 to 3. LatLonElevation (3) equals LatLon (1) OR Elevation (2)
 * numerically.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("0E20FBC0-C3B5-4381-A671-E06AC7CDD91E")]
	public enum esriARGlobeTips
	{
		esriARGlobeTipsNone,
		esriARGlobeTipsLatLon,
		esriARGlobeTipsElevation,
		esriARGlobeTipsLatLonElevation
	}
}
