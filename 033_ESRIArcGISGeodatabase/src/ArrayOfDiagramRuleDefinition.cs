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
    /// The body is empty, so its members are exactly those of IArrayOfDiagramRuleDefinition; new
    /// ArrayOfDiagramRuleDefinition() creates ArrayOfDiagramRuleDefinitionClass through the CoClass
    /// attribute.
    /// </summary>
    [ComImport, Guid("CA8BB356-6542-48B4-ADA0-35E759C7388A"), CoClass(typeof(ArrayOfDiagramRuleDefinitionClass))]
    public interface ArrayOfDiagramRuleDefinition : IArrayOfDiagramRuleDefinition
    {
    }
}
