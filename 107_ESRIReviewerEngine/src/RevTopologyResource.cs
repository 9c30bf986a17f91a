// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine
{
	/// <summary>
	/// Declares the COM interface RevTopologyResource with no members beyond IRevResource; its
	/// CoClass attribute makes new RevTopologyResource() instantiate a RevTopologyResourceClass
	/// object.
	/// </summary>
	[ComImport]
	[Guid("895B9F62-870B-4094-82A3-05853DE6F25F")]
	[CoClass(typeof(RevTopologyResourceClass))]
	public interface RevTopologyResource : IRevResource
	{
	}
}
