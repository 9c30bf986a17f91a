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
	/// Lets code write new RevAdjacentVertexZChangeCheck() to create a
	/// RevAdjacentVertexZChangeCheckClass COM object, used through the IRevCheckConfigUpdater
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("72ABC665-FE66-40AB-BE15-FEA6CB5FE156")]
	[CoClass(typeof(RevAdjacentVertexZChangeCheckClass))]
	public interface RevAdjacentVertexZChangeCheck : IRevCheckConfigUpdater
	{
	}
}
