/*
 * Three feature geometry kinds for a basic overposter, numbered 0 to 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("9646BB81-9512-11D2-A2F6-080009B6F22B")]
	public enum esriBasicOverposterFeatureType
	{
		esriOverposterPoint,
		esriOverposterPolyline,
		esriOverposterPolygon
	}
}
