/*
 * View kinds: None 0 (the default), PageLayout 1, Map 2.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.PublisherControls
{
	[Guid("05CA6F5B-52D1-413C-AF5D-73F40CD4C945")]
	public enum esriARViewType
	{
		esriARViewTypeNone,
		esriARViewTypePageLayout,
		esriARViewTypeMap
	}
}
