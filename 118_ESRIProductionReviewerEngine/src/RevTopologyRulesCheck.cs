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
	/// Declares no members beyond IRevCheck; CoClass maps "new RevTopologyRulesCheck()" to a
	/// RevTopologyRulesCheckClass instance identified to COM by this GUID.
	/// </summary>
	[ComImport]
	[Guid("5DF2505A-A02C-49D6-8817-1A3B5BEF8A32")]
	[CoClass(typeof(RevTopologyRulesCheckClass))]
	public interface RevTopologyRulesCheck : IRevCheck
	{
	}
}
