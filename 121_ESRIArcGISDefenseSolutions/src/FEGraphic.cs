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
	/// Gives IFEGraphic a coclass, FEGraphicClass, so new FEGraphic() creates that object. The
	/// interface is empty and only inherits the members of IFEGraphic.
	/// </summary>
	[ComImport, Guid("04F5DCF3-CAC9-476E-84A9-1EA61F9CAC79"), CoClass(typeof(FEGraphicClass))]
	public interface FEGraphic : IFEGraphic
	{
	}
}
