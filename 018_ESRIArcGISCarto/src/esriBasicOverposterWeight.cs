/*
 * Four weight levels numbered 0 to 3, so the numeric order matches the declared order from none to
 * high.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("3141F2F8-38E2-11D1-8809-080009EC732A")]
	public enum esriBasicOverposterWeight
	{
		esriNoWeight,
		esriLowWeight,
		esriMediumWeight,
		esriHighWeight
	}
}
