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
	/// The interface declares no members, so it serves only as a type for holding and type-testing
	/// COM objects that answer this IID.
	/// </summary>
	[ComImport, Guid("FB0647DA-50BF-4EED-94BA-C88F81857437"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectDictionary
	{
	}
}
