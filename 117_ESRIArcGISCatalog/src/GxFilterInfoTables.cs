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
    /// Only inherits IGxObjectFilter; its CoClass attribute lets C# code write new
    /// GxFilterInfoTables() and receive a GxFilterInfoTablesClass created through COM.
    /// </summary>
    [ComImport, Guid("F35F7D6B-6D53-44D1-8817-503B4AECAE14"), CoClass(typeof(GxFilterInfoTablesClass))]
    public interface GxFilterInfoTables : IGxObjectFilter
    {
    }
}
