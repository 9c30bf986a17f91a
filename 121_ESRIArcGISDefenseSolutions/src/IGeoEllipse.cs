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
	/// The interface declares no methods, so a runtime callable wrapper typed as it can be stored
	/// and passed around but not used to call into the object.
	/// </summary>
	[ComImport, Guid("5225E6E7-E993-4718-8A15-3AD46F870A88"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGeoEllipse
	{
	}
}
