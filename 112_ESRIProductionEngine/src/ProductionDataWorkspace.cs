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
    /// All members come from IProductionDataWorkspace; the CoClass attribute makes new
    /// ProductionDataWorkspace() construct a ProductionDataWorkspaceClass instance behind this
    /// interface.
    /// </summary>
    [ComImport, Guid("1D46094B-1F2B-4FE4-B125-69B8ACB08E9C"), CoClass(typeof(ProductionDataWorkspaceClass))]
    public interface ProductionDataWorkspace : IProductionDataWorkspace
    {
    }
}
