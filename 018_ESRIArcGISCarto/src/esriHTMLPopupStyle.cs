/*
 * Three HTML popup styles numbered 0 to 2, with the two-column table as 0 and the default.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("27BA93E7-8DC2-4EB5-856F-D8B53A943578")]
	public enum esriHTMLPopupStyle
	{
		esriHTMLPopupStyleTwoColumnTable,
		esriHTMLPopupStyleRedirectedHTML,
		esriHTMLPopupStyleXSLStylesheet
	}
}
