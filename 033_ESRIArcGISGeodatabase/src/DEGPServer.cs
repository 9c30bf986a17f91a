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
    /// new DEGPServer() creates DEGPServerClass through the CoClass attribute; all its members come
    /// from IDEGPServer, as nothing is declared here.
    /// </summary>
    [ComImport, Guid("870F4B65-FFE2-49E1-B424-85391B6984F6"), CoClass(typeof(DEGPServerClass))]
    public interface DEGPServer : IDEGPServer
    {
    }
}
