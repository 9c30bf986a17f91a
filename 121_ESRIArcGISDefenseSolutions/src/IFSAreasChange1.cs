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
	/// An IUnknown-based COM interface with no members. Casting a COM object to it runs
	/// QueryInterface for this GUID, throwing when unsupported.
	/// </summary>
	[ComImport, Guid("004385A9-93BB-430A-A96A-45B2CAE8F181"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFSAreasChange1
	{
	}
}
