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
	/// Has no members and an IUnknown-only vtable. Casting an object to it makes the runtime call
	/// QueryInterface with this GUID, throwing if unsupported.
	/// </summary>
	[ComImport, Guid("B42E5948-4A3E-489E-AFC1-67801C45E174"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAutoGroupRule
	{
	}
}
