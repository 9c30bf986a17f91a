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
	/// Pairs this GUID with MoleCoreHelperClass through CoClass, so new MoleCoreHelper() creates
	/// that class and returns it typed with IMoleCoreHelper's members.
	/// </summary>
	[ComImport, Guid("4503D57A-6A74-47B4-BE26-AD5A6025A424"), CoClass(typeof(MoleCoreHelperClass))]
	public interface MoleCoreHelper : IMoleCoreHelper
	{
	}
}
