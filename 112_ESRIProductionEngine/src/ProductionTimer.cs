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
    /// Adds IProductionTimerEvents_Event to the inherited interfaces, so one reference made with
    /// new ProductionTimer() can both call timer members and subscribe to its events.
    /// </summary>
    [ComImport, Guid("1866CB33-4277-4BF9-B422-5A67585D152C"), CoClass(typeof(ProductionTimerClass))]
    public interface ProductionTimer : IProductionTimer, IProductionTimerEvents_Event
    {
    }
}
