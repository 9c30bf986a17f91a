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
	/// Lets C# code write new MSPoints2525B(), which creates MSPoints2525BClass and casts it to
	/// this interface, exposing the IPersistStream members that it inherits.
	/// </summary>
	[ComImport, Guid("7D8D0D61-F094-43F3-84FA-0DA1CADABB3D"), CoClass(typeof(MSPoints2525BClass))]
	public interface MSPoints2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
