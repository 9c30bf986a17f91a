// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Production.Reviewer.Engine
{
	/// <summary>
	/// Another IRevGeometryLinker front with no members; CoClass points "new
	/// RevTableGeometryLinker()" at RevTableGeometryLinkerClass, separate from the
	/// RevOldTableGeoLinker binding.
	/// </summary>
	[ComImport]
	[Guid("DE510149-51F4-43E2-A6B3-59703CAFFAD1")]
	[CoClass(typeof(RevTableGeometryLinkerClass))]
	public interface RevTableGeometryLinker : IRevGeometryLinker
	{
	}
}
