// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Gives ITrafficDataManager a constructible name: new TrafficDataManager() creates
    /// TrafficDataManagerClass through the CoClass attribute, and every callable member is
    /// inherited from ITrafficDataManager.
    /// </summary>
    [ComImport, Guid("3B12E121-FE45-4AB6-906B-6A4A3DC40355"), CoClass(typeof(TrafficDataManagerClass))]
    public interface TrafficDataManager : ITrafficDataManager
    {
    }
}
