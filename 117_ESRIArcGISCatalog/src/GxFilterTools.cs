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
    /// Filter interface with no members of its own; constructing GxFilterTools yields a
    /// GxFilterToolsClass created through COM, as CoClass directs, which callers use through
    /// IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("9805118E-903C-46C4-8788-8482ADC89375"), CoClass(typeof(GxFilterToolsClass))]
    public interface GxFilterTools : IGxObjectFilter
    {
    }
}
