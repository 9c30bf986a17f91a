// Written from its callers; the GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.Editor
{
	[ComImport, Guid("F8842F20-BB23-11D0-802B-0000F8037368")]
	public interface Editor : IEditor
	{
	}
}
