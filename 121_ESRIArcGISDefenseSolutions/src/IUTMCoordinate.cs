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
	/// Gives only a COM identity: its GUID is the IID queried when an object is cast to
	/// IUTMCoordinate, and it has no members to call.
	/// </summary>
	[ComImport, Guid("7AA27546-E6AA-4846-95A6-F02DB176786C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUTMCoordinate
	{
	}
}
