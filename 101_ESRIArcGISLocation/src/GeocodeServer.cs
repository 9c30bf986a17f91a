// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Location
{
    /// <summary>
    /// Maps new GeocodeServer() to GeocodeServerClass through the CoClass attribute; with no
    /// members of its own, the interface offers callers only what IInitGeocodeServer declares.
    /// </summary>
    [ComImport, Guid("33A0B149-3B98-4EA8-A0DC-2BEED28114F2"), CoClass(typeof(GeocodeServerClass))]
    public interface GeocodeServer : IInitGeocodeServer
    {
    }
}
