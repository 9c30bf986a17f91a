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
	/// The interface is imported from COM by GUID and declares nothing; casting to it is a
	/// QueryInterface that either succeeds or throws InvalidCastException.
	/// </summary>
	[ComImport, Guid("A2E05B2D-54F0-49B1-971D-25B943BE5412"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMGRSCoordinate
	{
	}
}
