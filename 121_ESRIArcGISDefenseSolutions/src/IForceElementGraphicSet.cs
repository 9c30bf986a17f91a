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
	/// An empty IUnknown interface whose GUID is the only link to a COM object; changing it makes
	/// casts fail for objects that don't answer the new IID.
	/// </summary>
	[ComImport, Guid("3029EE69-9AA8-46AC-A811-4B551B61F76E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IForceElementGraphicSet
	{
	}
}
