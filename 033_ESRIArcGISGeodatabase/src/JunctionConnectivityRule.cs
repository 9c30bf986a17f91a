// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// CoClass lets new JunctionConnectivityRule() create JunctionConnectivityRuleClass, returned
    /// as the general IRule interface.
    /// </summary>
    [ComImport, Guid("345A91A4-8EF9-4431-BB14-953000B45957"), CoClass(typeof(JunctionConnectivityRuleClass))]
    public interface JunctionConnectivityRule : IRule
    {
    }
}
