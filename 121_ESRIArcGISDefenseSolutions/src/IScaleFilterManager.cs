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
	/// No members are declared, so the type can be passed and type-checked, but calls require
	/// another interface on the same object.
	/// </summary>
	[ComImport, Guid("F1776A5F-D3A2-4223-B4FB-76BB3E89AEF0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IScaleFilterManager
	{
	}
}
