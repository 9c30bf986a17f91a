// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IDEImageServer. The CoClass attribute lets `new DEImageServer()` create a
    /// DEImageServerClass COM instance, which callers then use through the IDEImageServer members.
    /// </summary>
    [ComImport, Guid("82821E53-E068-4B83-8676-4CCEEF6EDBC8"), CoClass(typeof(DEImageServerClass))]
    public interface DEImageServer : IDEImageServer
    {
    }
}
