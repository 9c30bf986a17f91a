// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// Interface over IGxObjectFilter with no members of its own; CoClass routes new
    /// GxFilterImageServers() to COM creation of a GxFilterImageServersClass object, used through
    /// the filter members.
    /// </summary>
    [ComImport, Guid("485E23C5-4D35-4857-812E-6BD31F4B36D7"), CoClass(typeof(GxFilterImageServersClass))]
    public interface GxFilterImageServers : IGxObjectFilter
    {
    }
}
