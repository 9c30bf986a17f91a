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
	/// The interface declares nothing beyond IUnknown, so holding an object as this type exposes no
	/// calls.
	/// </summary>
	[ComImport, Guid("8D8E79C2-9F07-4C55-A4C5-773C51A0A148"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStackable
	{
	}
}
