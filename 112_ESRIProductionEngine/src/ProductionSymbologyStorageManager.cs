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
    /// The CoClass attribute turns new ProductionSymbologyStorageManager() into creation of
    /// ProductionSymbologyStorageManagerClass, reached only through the members
    /// IProductionSymbologyStorageManager declares.
    /// </summary>
    [ComImport, Guid("6931781A-7FF5-4AA8-BCD2-0C881D6F34F4"), CoClass(typeof(ProductionSymbologyStorageManagerClass))]
    public interface ProductionSymbologyStorageManager : IProductionSymbologyStorageManager
    {
    }
}
