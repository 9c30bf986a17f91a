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
	/// Pairs this GUID with TacticalAreasClass through CoClass, so new TacticalAreas() creates that
	/// class and returns it typed with ITacticalAreas' members.
	/// </summary>
	[ComImport, Guid("BB8DF667-792B-472C-B203-C4AEFC77F039"), CoClass(typeof(TacticalAreasClass))]
	public interface TacticalAreas : ITacticalAreas
	{
	}
}
