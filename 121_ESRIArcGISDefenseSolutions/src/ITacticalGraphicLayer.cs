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
	/// ITacticalGraphicLayer, and it has no members to call.
	/// </summary>
	[ComImport, Guid("9CEE01F7-7C40-4B98-9434-9A27798FE324"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ITacticalGraphicLayer
	{
	}
}
