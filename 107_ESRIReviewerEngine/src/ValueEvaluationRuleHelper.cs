// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Reviewer.Engine
{
    /// <summary>
    /// Declares the COM interface ValueEvaluationRuleHelper over the fully qualified
    /// ESRI.Reviewer.Engine.IValueEvaluationRuleHelper; its CoClass attribute makes new
    /// ValueEvaluationRuleHelper() create a ValueEvaluationRuleHelperClass object.
    /// </summary>
    [ComImport, Guid("3868153B-6308-41A9-80AC-A1C1229BE76B"), CoClass(typeof(ValueEvaluationRuleHelperClass))]
    public interface ValueEvaluationRuleHelper : ESRI.Reviewer.Engine.IValueEvaluationRuleHelper
    {
    }
}
