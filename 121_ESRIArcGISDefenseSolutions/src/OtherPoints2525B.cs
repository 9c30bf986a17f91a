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
	/// Lets C# code write new OtherPoints2525B(), which creates OtherPoints2525BClass and casts it
	/// to this interface, exposing the IPersistStream members that it inherits.
	/// </summary>
	[ComImport, Guid("34636211-6241-448B-A218-C6C2F6E95DE8"), CoClass(typeof(OtherPoints2525BClass))]
	public interface OtherPoints2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
