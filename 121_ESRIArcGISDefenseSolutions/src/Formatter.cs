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
	/// Binds IFormatter to FormatterClass, so new Formatter() creates that coclass. The interface
	/// declares no members beyond the inherited ones.
	/// </summary>
	[ComImport, Guid("41FD8C8F-6B11-4B9F-9A96-0CCDCF7AC662"), CoClass(typeof(FormatterClass))]
	public interface Formatter : IFormatter
	{
	}
}
