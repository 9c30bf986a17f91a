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
    /// C# lets new ArrayOfDiagramLayoutDefinition() compile through the CoClass attribute, creating
    /// ArrayOfDiagramLayoutDefinitionClass; every member comes from
    /// IArrayOfDiagramLayoutDefinition, as the body is empty.
    /// </summary>
    [ComImport, Guid("877322A2-D98E-45D6-89D4-5E7857E82E9C"), CoClass(typeof(ArrayOfDiagramLayoutDefinitionClass))]
    public interface ArrayOfDiagramLayoutDefinition : IArrayOfDiagramLayoutDefinition
    {
    }
}
