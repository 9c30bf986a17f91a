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
	/// Declares the COM interface RevTopologyRulesCollection over IRevTopologyRulesCollection with
	/// no added members; its CoClass attribute lets new RevTopologyRulesCollection() create a
	/// RevTopologyRulesCollectionClass object.
	/// </summary>
	[ComImport]
	[Guid("8B362A5C-F9AD-4EB8-A0CE-A38C51CC95A4")]
	[CoClass(typeof(RevTopologyRulesCollectionClass))]
	public interface RevTopologyRulesCollection : IRevTopologyRulesCollection
	{
	}
}
