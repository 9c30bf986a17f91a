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
	/// Lets C# code write new MSLines2525B(), which creates MSLines2525BClass and casts it to this
	/// interface, exposing the IPersistStream members it inherits.
	/// </summary>
	[ComImport, Guid("F9AE18F2-2206-4903-884C-6188612499C7"), CoClass(typeof(MSLines2525BClass))]
	public interface MSLines2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
