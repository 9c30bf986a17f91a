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
	/// COM interface with no members of its own; CoClass lets "new RevMultiPartPolygonCheck()"
	/// create a RevMultiPartPolygonCheckClass, reached through IRevCheckConfigUpdater and this
	/// GUID.
	/// </summary>
	[ComImport]
	[Guid("8E5EBF19-8D17-4140-BF32-B15507227ECD")]
	[CoClass(typeof(RevMultiPartPolygonCheckClass))]
	public interface RevMultiPartPolygonCheck : IRevCheckConfigUpdater
	{
	}
}
