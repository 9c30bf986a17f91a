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
    /// CoClass interface over IRevRule: in C#, new CutbacksRule() creates a CutbacksRuleClass and
    /// returns it typed as this interface.
    /// </summary>
    [ComImport, Guid("1E5B67A2-F21B-4AED-AF5A-793A0DB68688"), CoClass(typeof(CutbacksRuleClass))]
    public interface CutbacksRule : IRevRule
    {
    }
}
