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
	/// Inherits IPersistStream without adding members. The CoClass attribute turns new
	/// FSAreas2525B() into the creation of an FSAreas2525BClass instance.
	/// </summary>
	[ComImport, Guid("FEF68814-7B20-436F-A6D5-A1343E0A1865"), CoClass(typeof(FSAreas2525BClass))]
	public interface FSAreas2525B : IPersistStream
	{
	}
}
