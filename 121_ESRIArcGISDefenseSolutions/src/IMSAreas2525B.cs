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
	/// Memberless and IUnknown-only: the type can be stored and type-tested, but using the object
	/// requires another interface.
	/// </summary>
	[ComImport, Guid("A6B0AB2A-4E20-4655-A33A-7A301DF7D6BA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMSAreas2525B
	{
	}
}
