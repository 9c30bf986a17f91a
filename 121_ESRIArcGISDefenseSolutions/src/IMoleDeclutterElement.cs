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
	/// No members are declared; a cast to this type only asks the object, through QueryInterface,
	/// for this GUID.
	/// </summary>
	[ComImport, Guid("E1776CFD-9FDC-43D2-B00C-F9823EEF8D7F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMoleDeclutterElement
	{
	}
}
