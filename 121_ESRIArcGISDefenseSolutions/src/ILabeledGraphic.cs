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
	/// The interface has no members, so casting a COM object to it only confirms through
	/// QueryInterface that the object supports this GUID.
	/// </summary>
	[ComImport, Guid("7E37B154-3B6A-48B8-8BAC-A636F1C30D67"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILabeledGraphic
	{
	}
}
