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
    /// new DEGlobeServer() builds DEGlobeServerClass through the CoClass attribute, and every
    /// member of this interface is inherited from IDEGlobeServer.
    /// </summary>
    [ComImport, Guid("61ED4DB5-B445-476E-92C9-DF5BA4B8228E"), CoClass(typeof(DEGlobeServerClass))]
    public interface DEGlobeServer : IDEGlobeServer
    {
    }
}
