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
	/// COM interface over IRevTopologyRule with an empty body; CoClass binds "new
	/// RevTopologyRule()" to construction of a RevTopologyRuleClass object.
	/// </summary>
	[ComImport]
	[Guid("19702291-0427-4C56-8F68-7F65E561B47C")]
	[CoClass(typeof(RevTopologyRuleClass))]
	public interface RevTopologyRule : IRevTopologyRule
	{
	}
}
