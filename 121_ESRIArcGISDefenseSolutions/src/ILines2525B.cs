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
	/// The interface derives from IUnknown alone and exposes nothing else; a cast to it succeeds
	/// only for objects that accept this GUID.
	/// </summary>
	[ComImport, Guid("7E195B78-A289-4A55-8F56-E088D65373A1"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ILines2525B
	{
	}
}
