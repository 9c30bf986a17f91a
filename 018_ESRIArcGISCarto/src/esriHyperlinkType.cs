/*
 * Four hyperlink kinds numbered 0 to 3: document, URL, macro and script.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	[Guid("1558D2D3-8D39-11D1-B981-080009EE4E51")]
	public enum esriHyperlinkType
	{
		esriHyperlinkTypeDocument,
		esriHyperlinkTypeURL,
		esriHyperlinkTypeMacro,
		esriHyperlinkTypeScript
	}
}
