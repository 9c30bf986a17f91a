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
	/// The interface has no members, so code typed against it can only store, compare or cast the
	/// wrapped COM object.
	/// </summary>
	[ComImport, Guid("7BFDFC72-BF47-4703-A723-66072CB9DE34"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleStackElement
	{
	}
}
