// Written from its callers; GUID generated here.
using ESRI.ArcGIS.Server;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Inherits IServerObjectExtension from ESRI.ArcGIS.Server and names MobileServerClass as
    /// CoClass, so new MobileServer() instantiates that class; no members are declared here.
    /// </summary>
    [ComImport, Guid("AE0019F1-F84B-41D7-AFD2-6055D6DDDB55"), CoClass(typeof(MobileServerClass))]
    public interface MobileServer : IServerObjectExtension
    {
    }
}
