// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Analyst3D;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Server;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// CoClass maps `new KmlServer()` to KmlServerClass. Only IServerObjectExtension members are
    /// exposed, so other capabilities need a cast.
    /// </summary>
    [ComImport, Guid("21EC8D8C-E9DA-4B7D-BCE4-E5EFAA159347"), CoClass(typeof(KmlServerClass))]
    public interface KmlServer : IServerObjectExtension
    {
    }
}
