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
	/// Lets C# code write new TaskAreas2525B(), which creates TaskAreas2525BClass and casts it to
	/// this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("7D8B4E9C-1A86-4FDB-8BE6-B0DCA7A3523C"), CoClass(typeof(TaskAreas2525BClass))]
	public interface TaskAreas2525B : IPersistStream
	{
	}
}
