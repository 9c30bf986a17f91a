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
	/// Lets C# code write new Lines2525B(), which creates Lines2525BClass and casts it to this
	/// interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("54969710-BBA1-48E4-ADD3-9E9C913D764E"), CoClass(typeof(Lines2525BClass))]
	public interface Lines2525B : IPersistStream
	{
	}
}
