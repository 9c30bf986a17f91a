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
    /// Through the CoClass attribute, new ProductionRowData() creates a ProductionRowDataClass COM
    /// object; the empty body leaves every member to IProductionRowData.
    /// </summary>
    [ComImport, Guid("91286E41-FBB0-471D-9F14-CE2BC7FAD76B"), CoClass(typeof(ProductionRowDataClass))]
    public interface ProductionRowData : IProductionRowData
    {
    }
}
