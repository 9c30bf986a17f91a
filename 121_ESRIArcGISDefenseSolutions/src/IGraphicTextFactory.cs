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
	/// A memberless import: an object answering this IID can be held as the type, but creating text
	/// or anything else needs another interface.
	/// </summary>
	[ComImport, Guid("8510C0B7-971E-4A6A-A430-382753B8985E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IGraphicTextFactory
	{
	}
}
