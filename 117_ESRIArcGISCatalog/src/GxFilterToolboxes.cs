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
    /// Adds nothing to IGxObjectFilter; its CoClass attribute lets new GxFilterToolboxes() create a
    /// GxFilterToolboxesClass through COM, used through the filter members.
    /// </summary>
    [ComImport, Guid("926B998C-17F2-4E13-ABB3-EA1603C8D600"), CoClass(typeof(GxFilterToolboxesClass))]
    public interface GxFilterToolboxes : IGxObjectFilter
    {
    }
}
