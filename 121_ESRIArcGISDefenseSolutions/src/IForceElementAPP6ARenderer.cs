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
	/// The interface carries no methods, so code can hold or type-check a COM object as this type,
	/// but every call must go through another interface.
	/// </summary>
	[ComImport, Guid("7C782973-B00A-48CD-90A0-93F4638755C4"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElementAPP6ARenderer
	{
	}
}
