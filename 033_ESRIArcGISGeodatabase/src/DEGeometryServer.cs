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
    /// new DEGeometryServer() creates DEGeometryServerClass through the CoClass attribute; the
    /// interface is empty, so its members are those of IDEGeometryServer.
    /// </summary>
    [ComImport, Guid("192D07A0-4904-424E-BE30-2B23EC6797CA"), CoClass(typeof(DEGeometryServerClass))]
    public interface DEGeometryServer : IDEGeometryServer
    {
    }
}
