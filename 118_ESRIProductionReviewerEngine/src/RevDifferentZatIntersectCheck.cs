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
	/// Lets code write new RevDifferentZatIntersectCheck() to create a
	/// RevDifferentZatIntersectCheckClass COM object, used through the IRevCheckConfigUpdater
	/// members it inherits; the body adds no members.
	/// </summary>
	[ComImport]
	[Guid("7762EB6A-95C9-4663-9A06-9D8846A8B6E1")]
	[CoClass(typeof(RevDifferentZatIntersectCheckClass))]
	public interface RevDifferentZatIntersectCheck : IRevCheckConfigUpdater
	{
	}
}
