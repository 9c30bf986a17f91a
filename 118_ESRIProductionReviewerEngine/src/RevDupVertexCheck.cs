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
	/// Lets code write new RevDupVertexCheck() to create a RevDupVertexCheckClass COM object, used
	/// through the IRevCheckConfigUpdater members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("58F26D4C-C87C-453D-8535-9902079F53BA")]
	[CoClass(typeof(RevDupVertexCheckClass))]
	public interface RevDupVertexCheck : IRevCheckConfigUpdater
	{
	}
}
