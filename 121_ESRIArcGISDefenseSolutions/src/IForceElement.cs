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
	/// A memberless IUnknown-based interface: a cast to it succeeds only when QueryInterface
	/// accepts this GUID, and otherwise throws InvalidCastException.
	/// </summary>
	[ComImport, Guid("984567CD-7B1D-4FC8-A5F8-0F17AC4E2488"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElement
	{
	}
}
