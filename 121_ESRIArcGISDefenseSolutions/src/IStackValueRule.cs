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
	/// It is imported by GUID with no methods; a cast to it is only a QueryInterface check for this
	/// IID.
	/// </summary>
	[ComImport, Guid("0E597941-2C17-42F6-B46B-6089759EEE6B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IStackValueRule
	{
	}
}
