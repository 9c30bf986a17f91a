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
	/// The interface declares no members, so any call must first cast the wrapped COM object to
	/// another interface it implements.
	/// </summary>
	[ComImport, Guid("099EDB11-5C41-46CB-997E-2B9620AC1533"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMETOCLines2525B
	{
	}
}
