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
	/// It is an empty imported interface; a cast to it queries this GUID and either succeeds or
	/// throws InvalidCastException.
	/// </summary>
	[ComImport, Guid("39F02537-DBBF-4BFB-89CC-4A08C9219B89"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMultipointArrows
	{
	}
}
