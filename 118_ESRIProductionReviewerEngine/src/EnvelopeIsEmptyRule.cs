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
	/// new EnvelopeIsEmptyRule() creates EnvelopeIsEmptyRuleClass because of CoClass. The interface
	/// adds nothing to the members it inherits from IRevRule.
	/// </summary>
	[ComImport]
	[Guid("3406D238-77AC-4B72-8C9F-5067C57DAC0F")]
	[CoClass(typeof(EnvelopeIsEmptyRuleClass))]
	public interface EnvelopeIsEmptyRule : IRevRule
	{
	}
}
