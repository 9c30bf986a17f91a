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
	/// Lets C# code write new TaskPoints2525B(), which creates TaskPoints2525BClass and casts it to
	/// this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("D07EE20F-CADF-49CD-A345-555570F9D462"), CoClass(typeof(TaskPoints2525BClass))]
	public interface TaskPoints2525B : IPersistStream
	{
	}
}
