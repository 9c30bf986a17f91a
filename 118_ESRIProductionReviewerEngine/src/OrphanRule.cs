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
	/// Lets code write new OrphanRule() to create an OrphanRuleClass COM object, used through the
	/// IRevRule members it inherits; the body declares nothing more.
	/// </summary>
	[ComImport]
	[Guid("019E2ECB-F257-41B8-942F-F51D75FC6820")]
	[CoClass(typeof(OrphanRuleClass))]
	public interface OrphanRule : ESRI.Production.Engine.IRevRule
	{
	}
}
