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
	/// Carries no members of its own; CoClass lets "new RevTopologyResource()" create a
	/// RevTopologyResourceClass, used only through IRevResource members.
	/// </summary>
	[ComImport]
	[Guid("47489A0E-BE83-4B24-A490-EF19DDCE8170")]
	[CoClass(typeof(RevTopologyResourceClass))]
	public interface RevTopologyResource : IRevResource
	{
	}
}
