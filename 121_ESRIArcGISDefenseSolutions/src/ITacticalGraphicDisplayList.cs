// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.DefenseSolutions
{
	/// <summary>
	/// Gives only a COM identity: its GUID is the IID queried when an object is cast to
	/// ITacticalGraphicDisplayList, and it has no members to call.
	/// </summary>
	[ComImport, Guid("D5F25497-97E1-4A4C-A31A-19841388B2AE"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalGraphicDisplayList
	{
	}
}
