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
	/// CoClass redirects new EnvelopeIsEmptyRule() to EnvelopeIsEmptyRuleClass; callers then drive
	/// the object through IRevRule, the only interface this one inherits.
	/// </summary>
	[ComImport]
	[Guid("3124AF8C-3445-4F6E-A6ED-062426FC3F2F")]
	[CoClass(typeof(EnvelopeIsEmptyRuleClass))]
	public interface EnvelopeIsEmptyRule : IRevRule
	{
	}
}
