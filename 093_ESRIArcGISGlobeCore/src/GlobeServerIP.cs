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
    /// CoClass makes `new GlobeServerIP()` create a GlobeServerIPClass and return it through this
    /// interface. COM finds the interface by its Guid, so changing that value makes casts to it
    /// fail.
    /// </summary>
    [ComImport, Guid("8EECDB74-8F3D-4CDF-832C-9D4419DE2E90"), CoClass(typeof(GlobeServerIPClass))]
    public interface GlobeServerIP : IAGSServerObject2
    {
    }
}
