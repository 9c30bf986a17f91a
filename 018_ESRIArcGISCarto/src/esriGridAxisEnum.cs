/*
 * Five grid axis choices numbered 0 to 4, with esriGridAxisNone as 0 and the default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("CE41C502-9DF9-11D2-AADE-000000000000")]
	public enum esriGridAxisEnum
	{
		esriGridAxisNone,
		esriGridAxisTop,
		esriGridAxisBottom,
		esriGridAxisLeft,
		esriGridAxisRight
	}
}
