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
	/// Pairs this GUID with MoleFillSymbolClass through CoClass, so new MoleFillSymbol() creates
	/// that class and returns it typed with IMoleFillSymbol's members.
	/// </summary>
	[ComImport, Guid("800AA920-9D85-4CFC-A6E5-ACA70D530332"), CoClass(typeof(MoleFillSymbolClass))]
	public interface MoleFillSymbol : IMoleFillSymbol
	{
	}
}
