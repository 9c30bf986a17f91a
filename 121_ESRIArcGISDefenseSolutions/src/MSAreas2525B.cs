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
	/// Lets C# code write new MSAreas2525B(), which creates MSAreas2525BClass and casts it to this
	/// interface, exposing the IPersistStream members it inherits.
	/// </summary>
	[ComImport, Guid("D2807071-C5ED-4B60-9A49-5A02B91DA5DB"), CoClass(typeof(MSAreas2525BClass))]
	public interface MSAreas2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
