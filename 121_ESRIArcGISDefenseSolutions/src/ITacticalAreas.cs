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
	/// Declares an IUnknown-based COM interface with no members; a cast to ITacticalAreas succeeds
	/// only if the object answers QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("2BFCD795-9ED9-4802-8E3D-E0A00D20AB73"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalAreas
	{
	}
}
