// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.DataExchange.Engine
{
    /// <summary>
    /// new FeatureServiceManager() creates a FeatureServiceManagerClass. One reference then offers
    /// both the manager methods and the service events, with no cast between them.
    /// </summary>
    [ComImport, Guid("F922FAA8-9008-450C-9442-BBADF886FCD6"), CoClass(typeof(FeatureServiceManagerClass))]
    public interface FeatureServiceManager : IFeatureServiceManager, IFeatureServiceEvents_Event
    {
    }
}
