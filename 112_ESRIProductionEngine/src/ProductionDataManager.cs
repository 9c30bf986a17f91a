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
    /// Joins IProductionDataManager and IProductionDataEvents_Event, so the object from new
    /// ProductionDataManager() offers both member sets through one reference without a cast.
    /// </summary>
    [ComImport, Guid("66FA3F1C-80A7-4510-A83A-A90D867AD8F5"), CoClass(typeof(ProductionDataManagerClass))]
    public interface ProductionDataManager : IProductionDataManager, IProductionDataEvents_Event
    {
    }
}
