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
	/// Declares no members and derives its layout from IUnknown. A cast to it performs
	/// QueryInterface for this GUID; BracketLeaderStyle inherits it.
	/// </summary>
	[ComImport, Guid("B8C35089-4B4A-4B30-8913-B25C6DA2D231"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IBracketLeaderStyle
	{
	}
}
