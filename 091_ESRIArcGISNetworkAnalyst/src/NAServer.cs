// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.NetworkAnalyst
{
    /// <summary>
    /// Writing new NAServer() makes the runtime create an NAServerClass instance through the
    /// CoClass link, and callers then use it directly as INAServer.
    /// </summary>
    [ComImport, Guid("0ADF7199-0420-4317-88CD-05D00942EA0D"), CoClass(typeof(NAServerClass))]
    public interface NAServer : INAServer
    {
    }
}
