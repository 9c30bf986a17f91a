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
	/// ISwoopArrows, and it has no members to call.
	/// </summary>
	[ComImport, Guid("3BF09FCA-F70E-4DB2-BADB-03EBB63DA032"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISwoopArrows
	{
	}
}
