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
    /// COM interface exposing only IServerObjectExtension from ESRI.ArcGIS.Server; because of its
    /// CoClass attribute, new WMSServer() creates a WMSServerClass object typed as this interface.
    /// </summary>
    [ComImport, Guid("A086D2C8-5158-452A-9176-00DB0E241889"), CoClass(typeof(WMSServerClass))]
    public interface WMSServer : IServerObjectExtension
    {
    }
}
