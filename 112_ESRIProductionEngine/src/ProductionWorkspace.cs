// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// new ProductionWorkspace() creates ProductionWorkspaceClass through the CoClass attribute,
    /// and the object is used only through the members inherited from IProductionWorkspace.
    /// </summary>
    [ComImport, Guid("8F931394-8A06-4ACE-962A-AD139152447B"), CoClass(typeof(ProductionWorkspaceClass))]
    public interface ProductionWorkspace : IProductionWorkspace
    {
    }
}
