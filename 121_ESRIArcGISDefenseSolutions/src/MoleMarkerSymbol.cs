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
	/// Pairs this GUID with MoleMarkerSymbolClass through CoClass, so new MoleMarkerSymbol()
	/// creates that class and returns it typed with IMoleMarkerSymbol's members.
	/// </summary>
	[ComImport, Guid("232BE970-B9FB-4E71-9707-6A766A4E85A5"), CoClass(typeof(MoleMarkerSymbolClass))]
	public interface MoleMarkerSymbol : IMoleMarkerSymbol
	{
	}
}
