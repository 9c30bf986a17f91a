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
	/// No members are declared, so the type is useful only for QueryInterface checks and for
	/// passing the object where this interface type is expected.
	/// </summary>
	[ComImport, Guid("2C063875-D64B-43AE-8B69-71D28BFC4028"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILeaderingProperties
	{
	}
}
