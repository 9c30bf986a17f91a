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
	/// Gives only a COM identity: its GUID is the IID queried when an object is cast to
	/// IStackingRule, and it has no members to call.
	/// </summary>
	[ComImport, Guid("4B5FACA0-C309-4881-92C5-2829ED904B3A"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStackingRule
	{
	}
}
