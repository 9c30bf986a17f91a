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
	/// The interface has no vtable slots past IUnknown's three; a reference of this type gives
	/// identity but no callable members.
	/// </summary>
	[ComImport, Guid("B9819D1D-5203-42AE-9467-2D9195F82F2C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IOtherPoints2525B
	{
	}
}
