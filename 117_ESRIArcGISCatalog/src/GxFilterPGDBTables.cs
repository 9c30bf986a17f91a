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
    /// Only inherits IGxObjectFilter; constructing GxFilterPGDBTables creates the
    /// GxFilterPGDBTablesClass named by CoClass, through COM interop, for use through the filter
    /// members.
    /// </summary>
    [ComImport, Guid("665706BC-3C29-4C5D-BA71-7921D35C5705"), CoClass(typeof(GxFilterPGDBTablesClass))]
    public interface GxFilterPGDBTables : IGxObjectFilter
    {
    }
}
