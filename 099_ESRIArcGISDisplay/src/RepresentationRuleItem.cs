// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// CoClass lets new RepresentationRuleItem() build a RepresentationRuleItemClass; members are
    /// IRepresentationRuleItem's.
    /// </summary>
    [ComImport, Guid("74D0851A-8CA2-4F14-9A8F-02EECE22172C"), CoClass(typeof(RepresentationRuleItemClass))]
    public interface RepresentationRuleItem : IRepresentationRuleItem
    {
    }
}
