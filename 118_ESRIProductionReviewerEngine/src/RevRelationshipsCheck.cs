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
	/// Declares no members; the CoClass attribute lets callers write "new RevRelationshipsCheck()"
	/// and receive a RevRelationshipsCheckClass object through its IRevCheckConfigUpdater members.
	/// </summary>
	[ComImport]
	[Guid("A79C4A90-F410-4A27-B619-C3125EF26130")]
	[CoClass(typeof(RevRelationshipsCheckClass))]
	public interface RevRelationshipsCheck : IRevCheckConfigUpdater
	{
	}
}
