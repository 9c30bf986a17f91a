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
    /// Writing new ProductionRowFilter() creates a ProductionRowFilterClass COM object, and every
    /// member comes from IProductionRowFilter, since this body declares none.
    /// </summary>
    [ComImport, Guid("5526533F-CF66-4D8F-9C9C-725FF2989C99"), CoClass(typeof(ProductionRowFilterClass))]
    public interface ProductionRowFilter : IProductionRowFilter
    {
    }
}
