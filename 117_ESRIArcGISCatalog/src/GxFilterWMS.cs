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
    /// Filter interface with no members of its own; CoClass makes new GxFilterWMS() create a
    /// GxFilterWMSClass through COM interop, used as an IGxObjectFilter.
    /// </summary>
    [ComImport, Guid("BC1A624F-006C-43AE-96A6-9970B74F7232"), CoClass(typeof(GxFilterWMSClass))]
    public interface GxFilterWMS : IGxObjectFilter
    {
    }
}
