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
	/// Lets C# code write new SwoopArrows(), which creates SwoopArrowsClass and casts it to this
	/// interface, exposing the inherited ISwoopArrows members.
	/// </summary>
	[ComImport, Guid("4119BB13-41A5-4936-BDD1-777306AA296C"), CoClass(typeof(SwoopArrowsClass))]
	public interface SwoopArrows : ISwoopArrows
	{
	}
}
