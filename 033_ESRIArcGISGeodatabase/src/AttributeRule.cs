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
    /// new AttributeRule() creates AttributeRuleClass through the CoClass attribute; the result is
    /// typed by IRule, which alone provides this interface's members.
    /// </summary>
    [ComImport, Guid("511A0D9F-BAF2-40FC-BD2A-25FFC909A5DB"), CoClass(typeof(AttributeRuleClass))]
    public interface AttributeRule : IRule
    {
    }
}
