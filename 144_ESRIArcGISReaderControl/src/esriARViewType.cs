// Same enum as part 109's, under this library's namespace.
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ReaderControl
{
	/// <summary>
	/// None = 0, PageLayout = 1, Map = 2.
	/// </summary>
	[Guid("05CA6F5B-52D1-413C-AF5D-73F40CD4C945")]
	public enum esriARViewType
	{
		esriARViewTypeNone,
		esriARViewTypePageLayout,
		esriARViewTypeMap
	}
}
