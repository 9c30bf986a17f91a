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
    /// An empty ComImport interface: its members come from IRasterCatalogName, and constructing it
    /// with `new` creates a RasterCatalogNameClass via CoClass.
    /// </summary>
    [ComImport, Guid("10CA0D06-67A4-4465-B8C6-C51F73E308C7"), CoClass(typeof(RasterCatalogNameClass))]
    public interface RasterCatalogName : IRasterCatalogName
    {
    }
}
