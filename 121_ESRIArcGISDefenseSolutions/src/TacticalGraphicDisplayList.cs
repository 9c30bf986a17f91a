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
	/// Lets C# code write new TacticalGraphicDisplayList(), which creates
	/// TacticalGraphicDisplayListClass and casts it to this interface, exposing the members it
	/// inherits from IDisplayList.
	/// </summary>
	[ComImport, Guid("F11E5FA4-89A6-4A4B-8F9F-11FCDDAF87F1"), CoClass(typeof(TacticalGraphicDisplayListClass))]
	public interface TacticalGraphicDisplayList : IDisplayList
	{
	}
}
