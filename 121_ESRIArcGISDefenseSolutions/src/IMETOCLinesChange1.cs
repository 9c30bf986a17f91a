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
	/// ComImport tells the runtime not to supply an implementation; the type only wraps COM objects
	/// that answer QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("1DD591E1-6514-4465-B09A-F1C48D3F8700"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMETOCLinesChange1
	{
	}
}
