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
    /// Inherits every member from IGxDataset and adds none. With ComImport and CoClass both set, a
    /// new expression on this interface creates a GxStreetMapDatasetClass instead.
    /// </summary>
    [ComImport, Guid("46639BC4-E13F-4A3F-B216-994C01E3705E"), CoClass(typeof(GxStreetMapDatasetClass))]
    public interface GxStreetMapDataset : IGxDataset
    {
    }
}
