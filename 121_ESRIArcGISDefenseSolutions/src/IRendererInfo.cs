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
	/// It is a memberless COM import, so the type marks only that an object claims this interface.
	/// </summary>
	[ComImport, Guid("6ACB3005-4128-48BF-A04F-3890803860CF"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRendererInfo
	{
	}
}
