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
	/// Lets C# code write new TaskLines2525B(), which creates TaskLines2525BClass and casts it to
	/// this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("D3A6A6DC-B05C-4F36-B274-DC072250B183"), CoClass(typeof(TaskLines2525BClass))]
	public interface TaskLines2525B : IPersistStream
	{
	}
}
