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
	/// Pairs this GUID with TacticalElementClass through CoClass, so new TacticalElement() creates
	/// that class and returns it typed with ITacticalElement's members.
	/// </summary>
	[ComImport, Guid("D8AA5EC7-AC6D-4804-8A03-D4D6FEA4749B"), CoClass(typeof(TacticalElementClass))]
	public interface TacticalElement : ITacticalElement
	{
	}
}
