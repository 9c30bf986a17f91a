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
	/// Adds nothing to IRevRule; through CoClass, "new TableToTableQueryRule()" instantiates
	/// TableToTableQueryRuleClass and hands it back typed as this interface.
	/// </summary>
	[ComImport]
	[Guid("7178DF3B-68A2-41F3-907D-6A90830F5E98")]
	[CoClass(typeof(TableToTableQueryRuleClass))]
	public interface TableToTableQueryRule : IRevRule
	{
	}
}
