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
	/// The interface declares no members, so a managed cast to it only asks the COM object, through
	/// QueryInterface, whether it answers this GUID.
	/// </summary>
	[ComImport, Guid("0E990DF4-F1BE-40FF-A890-40F8F42DE9C5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IFeatureGraphic
	{
	}
}
