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
	/// Declares an IUnknown-based COM interface with no members; a cast to
	/// ITacticalGraphic2525BRenderer succeeds only if the object answers QueryInterface for this
	/// GUID.
	/// </summary>
	[ComImport, Guid("9568D6BD-BD89-4BAE-BECE-73B1F7FE7D05"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalGraphic2525BRenderer
	{
	}
}
