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
	/// The interface is IUnknown-only and empty; a failed cast to it throws InvalidCastException,
	/// while `as` returns null for objects lacking this IID.
	/// </summary>
	[ComImport, Guid("0B54BC15-8FCE-49DA-A35B-7FA770EAECA0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILabellingProperties
	{
	}
}
