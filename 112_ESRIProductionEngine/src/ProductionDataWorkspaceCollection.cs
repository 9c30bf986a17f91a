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
    /// Adds nothing to IProductionDataWorkspaceCollection; new ProductionDataWorkspaceCollection()
    /// creates the ProductionDataWorkspaceCollectionClass coclass and returns it typed as this
    /// interface.
    /// </summary>
    [ComImport, Guid("1B93EDFE-76C0-4526-9313-6C0247BC340A"), CoClass(typeof(ProductionDataWorkspaceCollectionClass))]
    public interface ProductionDataWorkspaceCollection : IProductionDataWorkspaceCollection
    {
    }
}
