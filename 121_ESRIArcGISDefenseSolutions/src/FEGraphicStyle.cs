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
	/// Links IFEGraphicStyle to FEGraphicStyleClass, so new FEGraphicStyle() yields that coclass
	/// typed as this interface. The body adds no members to the inherited ones.
	/// </summary>
	[ComImport, Guid("B93BE219-812F-4828-B1FC-BAD863C048D8"), CoClass(typeof(FEGraphicStyleClass))]
	public interface FEGraphicStyle : IFEGraphicStyle
	{
	}
}
