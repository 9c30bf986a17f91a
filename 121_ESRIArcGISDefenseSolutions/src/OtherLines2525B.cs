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
	/// Lets C# code write new OtherLines2525B(), which creates OtherLines2525BClass and casts it to
	/// this interface, exposing the IPersistStream members that it inherits.
	/// </summary>
	[ComImport, Guid("D123B26D-A1F4-4362-80FD-16D783996A2E"), CoClass(typeof(OtherLines2525BClass))]
	public interface OtherLines2525B : ESRI.ArcGIS.esriSystem.IPersistStream
	{
	}
}
