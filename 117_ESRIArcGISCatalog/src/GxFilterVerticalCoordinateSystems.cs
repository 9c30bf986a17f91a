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
    /// Declares no members of its own; the CoClass attribute maps new
    /// GxFilterVerticalCoordinateSystems() to COM creation of a
    /// GxFilterVerticalCoordinateSystemsClass used as a filter.
    /// </summary>
    [ComImport, Guid("B3034E6A-C51C-491B-84F4-56D12FE24A68"), CoClass(typeof(GxFilterVerticalCoordinateSystemsClass))]
    public interface GxFilterVerticalCoordinateSystems : IGxObjectFilter
    {
    }
}
