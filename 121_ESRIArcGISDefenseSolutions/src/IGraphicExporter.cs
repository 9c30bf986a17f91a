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
	/// It is an empty imported interface, so a cast to it is a QueryInterface for this GUID and
	/// gives access to no methods on the object.
	/// </summary>
	[ComImport, Guid("88349DAD-5A7F-48AE-90B4-DE70F1C517ED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicExporter
	{
	}
}
