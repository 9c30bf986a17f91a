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
	/// Lets C# code write new METOCPoints2525B(), which creates METOCPoints2525BClass and casts it
	/// to this interface, exposing the inherited IPersistStream members.
	/// </summary>
	[ComImport, Guid("08233E1B-1779-431D-9F59-6326C303FB93"), CoClass(typeof(METOCPoints2525BClass))]
	public interface METOCPoints2525B : IPersistStream
	{
	}
}
