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
    /// Exposes the IRule members and nothing more; `new RelationshipRule()` creates a
    /// RelationshipRuleClass object because of the CoClass attribute on this interface.
    /// </summary>
    [ComImport, Guid("2CFEACD7-47CC-44CC-8492-6BA68F292C53"), CoClass(typeof(RelationshipRuleClass))]
    public interface RelationshipRule : IRule
    {
    }
}
