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
	/// Empty COM-imported interface; CoClass makes "new RevTopologyRulesCollection()" create a
	/// RevTopologyRulesCollectionClass, and every usable member is inherited from
	/// IRevTopologyRulesCollection.
	/// </summary>
	[ComImport]
	[Guid("4FD6D7B8-64BB-43A8-8D70-6903C032B27D")]
	[CoClass(typeof(RevTopologyRulesCollectionClass))]
	public interface RevTopologyRulesCollection : IRevTopologyRulesCollection
	{
	}
}
