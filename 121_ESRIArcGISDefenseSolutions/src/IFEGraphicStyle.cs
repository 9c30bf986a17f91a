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
	/// Has no members, is IUnknown-based, and is inherited by FEGraphicStyle. A cast to it performs
	/// QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("BAC2AF31-54B0-4393-A668-3C41D1E59202"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFEGraphicStyle
	{
	}
}
