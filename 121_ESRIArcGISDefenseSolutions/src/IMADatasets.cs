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
	/// It is an empty imported interface, and its GUID is all that ties it to a COM object when the
	/// runtime performs a QueryInterface.
	/// </summary>
	[ComImport, Guid("E7495AF4-4BF4-44AF-940E-7D0385CB6156"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMADatasets
	{
	}
}
