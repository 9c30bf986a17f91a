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
	/// The interface declares no members, so a reference typed as it gives access to nothing beyond
	/// IUnknown on the wrapped object.
	/// </summary>
	[ComImport, Guid("69B4773B-58A1-4393-9779-9E3DD24CEF30"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMeasurementTool
	{
	}
}
