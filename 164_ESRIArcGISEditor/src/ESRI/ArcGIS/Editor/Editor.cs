// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("1A449B8F-DB1F-4911-A753-D27486DA4D6C")]
	public interface Editor : IEditor
	{
	}
}
