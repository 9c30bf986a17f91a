/*
 * Five negative identify options running from -1 to -5, with a COM type Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("8ADC4D73-3FC7-43AC-BB8F-138A2B92591A")]
	public enum esriIdentifyOption
	{
		/// <summary>
		/// All values are negative, so a non-negative integer cast to this type matches no named
		/// member.
		/// </summary>
		esriIdentifyAllLayers = -1,
		esriIdentifyVisibleLayers = -2,
		esriIdentifyTopmost = -3,
		esriIdentifyTopOneWithHTMLPopup = -4,
		esriIdentifyVisibleWithHTMLPopup = -5
	}
}
