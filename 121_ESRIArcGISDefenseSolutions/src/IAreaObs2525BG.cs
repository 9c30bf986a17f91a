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
	/// Declares no methods and uses IUnknown as its base layout. A cast to it succeeds only when
	/// the COM object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("AE003509-0500-4A8E-91A2-BE949AB7AC2B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAreaObs2525BG
	{
	}
}
