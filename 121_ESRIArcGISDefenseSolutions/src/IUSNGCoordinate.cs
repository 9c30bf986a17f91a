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
	/// IUSNGCoordinate, and it has no members to call.
	/// </summary>
	[ComImport, Guid("A73D40EC-337B-49B6-83E9-76CF82CB6456"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IUSNGCoordinate
	{
	}
}
