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
	/// Attaches FEGraphicFactoryClass as the coclass, so new FEGraphicFactory() creates it. The
	/// interface inherits IEnumAttributeLabel and declares no members of its own.
	/// </summary>
	[ComImport, Guid("9F067F64-D817-4507-BB6E-565F266D3CCE"), CoClass(typeof(FEGraphicFactoryClass))]
	public interface FEGraphicFactory : IEnumAttributeLabel
	{
	}
}
