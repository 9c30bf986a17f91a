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
	/// No methods are declared, so a reference of this type supports only casts, comparisons and
	/// being passed to code expecting it.
	/// </summary>
	[ComImport, Guid("DCF6D463-A144-4873-ABC1-9B356A35780D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IMALayer
	{
	}
}
