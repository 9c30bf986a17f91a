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
    /// Adds no members to IProductionComponentManager; new ProductionComponentManager() compiles
    /// into creating ProductionComponentManagerClass and returns it through this interface.
    /// </summary>
    [ComImport, Guid("90540BB4-96AC-4822-A7CF-630E3D52FBBC"), CoClass(typeof(ProductionComponentManagerClass))]
    public interface ProductionComponentManager : IProductionComponentManager
    {
    }
}
