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
	/// ComImport with an empty body: the runtime maps it to the COM object by GUID, and code can
	/// test for it but not call through it.
	/// </summary>
	[ComImport, Guid("E0A02253-D18A-470A-9E97-3D9697316953"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILeaderedGraphics
	{
	}
}
