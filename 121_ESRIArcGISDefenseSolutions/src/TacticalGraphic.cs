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
	/// Pairs this GUID with TacticalGraphicClass through CoClass, so new TacticalGraphic() creates
	/// that class and returns it typed with ITacticalGraphic's members.
	/// </summary>
	[ComImport, Guid("21FD1D43-C13B-4561-BAA0-3705EBAE2D62"), CoClass(typeof(TacticalGraphicClass))]
	public interface TacticalGraphic : ITacticalGraphic
	{
	}
}
