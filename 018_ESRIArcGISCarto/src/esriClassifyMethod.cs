/*
 * Five classification methods numbered 0 to 4; esriClassifyNaturalBreaks is 0 and so is the
 * default value.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("609126C7-4166-4B5E-8C66-843AC1A40232")]
	public enum esriClassifyMethod
	{
		esriClassifyNaturalBreaks,
		esriClassifyEqualInterval,
		esriClassifyQuantile,
		esriClassifyStandardDeviation,
		esriClassifyGeometricalInterval
	}
}
