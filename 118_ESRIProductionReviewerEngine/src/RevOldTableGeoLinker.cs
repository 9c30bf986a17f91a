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
	/// Adds no members to IRevGeometryLinker; CoClass makes "new RevOldTableGeoLinker()" create a
	/// RevOldTableGeoLinkerClass, so callers get a geometry linker without naming the class.
	/// </summary>
	[ComImport]
	[Guid("6884D7A3-F7C7-43BB-B117-8A01821AB8A8")]
	[CoClass(typeof(RevOldTableGeoLinkerClass))]
	public interface RevOldTableGeoLinker : IRevGeometryLinker
	{
	}
}
