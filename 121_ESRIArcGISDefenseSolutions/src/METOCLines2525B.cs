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
	/// Pairs this GUID with METOCLines2525BClass through CoClass, so new METOCLines2525B() creates
	/// that class and returns it typed with IMETOCLines2525B's members.
	/// </summary>
	[ComImport, Guid("02E5BD2F-CDE4-47E2-98CC-3ABFAB6F2767"), CoClass(typeof(METOCLines2525BClass))]
	public interface METOCLines2525B : IMETOCLines2525B
	{
	}
}
