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
    /// Combines IProductionDatabase with IPDEvents_Event, so one object from new
    /// ProductionDatabase() exposes both member sets through a single reference.
    /// </summary>
    [ComImport, Guid("8850B667-A4A5-47A6-AE11-58F14DB68C73"), CoClass(typeof(ProductionDatabaseClass))]
    public interface ProductionDatabase : IProductionDatabase, IPDEvents_Event
    {
    }
}
