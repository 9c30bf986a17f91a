/*
 * Three conversion outcomes numbered 0 to 2, with success as 0 and therefore the default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("5E78ED43-BE06-4A57-A567-DF7AC861C91B")]
	public enum esriConversionStatus
	{
		esriConversionStatusSuccess,
		esriConversionStatusWarnings,
		esriConversionStatusErrors
	}
}
