// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.GISClient;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Output;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Through CoClass, `new GlobeServerIdentifyObject()` creates GlobeServerIdentifyObjectClass.
    /// Only IIdentifyObj members are reachable here, so any other interface the object has needs an
    /// explicit cast.
    /// </summary>
    [ComImport, Guid("9F39B4EE-3AF4-4087-96A4-5C5DCD84E899"), CoClass(typeof(GlobeServerIdentifyObjectClass))]
    public interface GlobeServerIdentifyObject : IIdentifyObj
    {
    }
}
