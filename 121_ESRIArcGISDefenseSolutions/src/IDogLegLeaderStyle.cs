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
	/// An empty COM interface with an IUnknown layout, inherited by DogLegLeaderStyle. Casting to
	/// it performs QueryInterface for this GUID.
	/// </summary>
	[ComImport, Guid("C10CDD38-DB61-4F56-99E5-F68EF56ED366"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDogLegLeaderStyle
	{
	}
}
