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
	/// It is imported from COM by GUID and has no members; `is` and `as` tests against it query the
	/// object for this IID.
	/// </summary>
	[ComImport, Guid("E05406B6-2AF4-4258-B782-3BACF9633B80"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoPolyline
	{
	}
}
