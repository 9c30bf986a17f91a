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
	/// It is a COM interface identified solely by the GUID above; with no members, it has no vtable
	/// entries past IUnknown and exposes no calls.
	/// </summary>
	[ComImport, Guid("7ED0A9F7-0C3B-4AF3-A1CE-C6F666D2A6CA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicLeaderStyle
	{
	}
}
