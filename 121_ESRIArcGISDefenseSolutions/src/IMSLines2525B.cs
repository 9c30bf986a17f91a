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
	/// The interface has no methods, so its only effect is the QueryInterface check on this GUID
	/// when code casts to the type.
	/// </summary>
	[ComImport, Guid("B5594897-11EF-4035-BF87-9C6B5B38D661"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMSLines2525B
	{
	}
}
