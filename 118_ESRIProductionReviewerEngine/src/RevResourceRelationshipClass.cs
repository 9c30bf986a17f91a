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
	/// Adds nothing to ESRI.Production.Engine.IRevResource; CoClass makes "new
	/// RevResourceRelationshipClass()" construct a RevResourceRelationshipClassClass COM object,
	/// typed as this interface for callers.
	/// </summary>
	[ComImport]
	[Guid("E68ABCEE-55C9-44EC-BA54-9C5FEFBB9DD5")]
	[CoClass(typeof(RevResourceRelationshipClassClass))]
	public interface RevResourceRelationshipClass : ESRI.Production.Engine.IRevResource
	{
	}
}
