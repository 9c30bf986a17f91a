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
	/// Any member added here would land at vtable slot 3, right after IUnknown, and would have to
	/// match the COM object's layout exactly.
	/// </summary>
	[ComImport, Guid("6A164E46-99CF-4D82-8AAC-DCFE444E1B6D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFormatter
	{
	}
}
