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
	/// new DuplicateVertexRule() creates DuplicateVertexRuleClass through the CoClass attribute.
	/// Its whole callable surface is what IRevRule declares.
	/// </summary>
	[ComImport]
	[Guid("CC3A0612-CD2D-486F-B563-375BCAD11134")]
	[CoClass(typeof(DuplicateVertexRuleClass))]
	public interface DuplicateVertexRule : IRevRule
	{
	}
}
