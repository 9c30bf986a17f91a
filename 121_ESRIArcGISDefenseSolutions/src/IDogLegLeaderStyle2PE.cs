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
	/// An IUnknown-based interface with an empty body, inherited by DogLegLeaderStyle2PE. Casting
	/// to it queries the object for this GUID.
	/// </summary>
	[ComImport, Guid("0EBF6E25-0D3C-4AEE-B1BB-9F8B38E28C0C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDogLegLeaderStyle2PE
	{
	}
}
