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
	/// Declares nothing and derives from IUnknown. A cast to this type succeeds only if
	/// QueryInterface for its GUID does.
	/// </summary>
	[ComImport, Guid("A76362D8-672B-48C1-9457-FF43D02B9086"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFSAreas2525B
	{
	}
}
