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
	/// Pairs this GUID with MoleLineSymbolClass through CoClass, so new MoleLineSymbol() creates
	/// that class and returns it typed with IMoleLineSymbol's members.
	/// </summary>
	[ComImport, Guid("540FF1F4-32CD-4849-8A44-90A34CA5CF4A"), CoClass(typeof(MoleLineSymbolClass))]
	public interface MoleLineSymbol : IMoleLineSymbol
	{
	}
}
