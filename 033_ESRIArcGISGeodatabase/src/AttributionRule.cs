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
    /// Typed as IGPValue with nothing added; new AttributionRule() is compiled into creating
    /// AttributionRuleClass, the type named by the CoClass attribute.
    /// </summary>
    [ComImport, Guid("692F4881-D0BD-41C5-9065-D3693C54ACC9"), CoClass(typeof(AttributionRuleClass))]
    public interface AttributionRule : IGPValue
    {
    }
}
