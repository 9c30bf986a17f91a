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
	/// Declares the COM interface TableToTableQueryRule, adding nothing to IRevRule; its CoClass
	/// attribute makes new TableToTableQueryRule() create a TableToTableQueryRuleClass object.
	/// </summary>
	[ComImport]
	[Guid("170E0CFA-132D-4788-88E7-30F40C1704FD")]
	[CoClass(typeof(TableToTableQueryRuleClass))]
	public interface TableToTableQueryRule : IRevRule
	{
	}
}
