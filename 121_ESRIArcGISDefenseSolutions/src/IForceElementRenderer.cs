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
	/// Deriving only from IUnknown, not IDispatch, means late-bound calls through this type are not
	/// possible; with no members, it serves only for casts and type tests.
	/// </summary>
	[ComImport, Guid("A4A7420B-F0C4-4E01-B205-F3121C7DE84D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElementRenderer
	{
	}
}
