// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Writing new RenderingRule() creates RenderingRuleClass through CoClass, and only the
    /// inherited IRenderingRule members are visible on the reference.
    /// </summary>
    [ComImport, Guid("0A7C9CD2-B429-4396-926F-C02DD5F29B5B"), CoClass(typeof(RenderingRuleClass))]
    public interface RenderingRule : IRenderingRule
    {
    }
}
