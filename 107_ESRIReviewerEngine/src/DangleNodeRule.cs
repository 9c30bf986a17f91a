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
    /// Derives from the fully qualified ESRI.Production.Engine.IRevRule, and new DangleNodeRule()
    /// creates DangleNodeRuleClass through CoClass.
    /// </summary>
    [ComImport, Guid("AE686029-BA41-4586-B08F-7145DDD5B681"), CoClass(typeof(DangleNodeRuleClass))]
    public interface DangleNodeRule : ESRI.Production.Engine.IRevRule
    {
    }
}
