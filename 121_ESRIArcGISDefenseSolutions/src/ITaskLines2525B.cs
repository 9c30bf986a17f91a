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
	/// Declares an IUnknown-based COM interface with no members; a cast to ITaskLines2525B succeeds
	/// only if the object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("23D7FCFE-45DB-401A-AE44-4C4557AD0997"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITaskLines2525B
	{
	}
}
