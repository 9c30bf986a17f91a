// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets new RepresentationRule() build a RepresentationRuleClass; members are
    /// IRepresentationRule's.
    /// </summary>
    [ComImport, Guid("43487DA7-DC7E-4C52-8130-E3F1EE99A080"), CoClass(typeof(RepresentationRuleClass))]
    public interface RepresentationRule : IRepresentationRule
    {
    }
}
