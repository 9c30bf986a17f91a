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
	/// Follows the same pattern as the other rule interfaces: new DuplicateVertexRule() builds the
	/// DuplicateVertexRuleClass coclass, and every member a caller can reach comes from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("45B203AD-ECCD-4B42-BCEC-51D9871E4773")]
	[CoClass(typeof(DuplicateVertexRuleClass))]
	public interface DuplicateVertexRule : IRevRule
	{
	}
}
