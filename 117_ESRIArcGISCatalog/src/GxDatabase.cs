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
    /// COM-imported interface with no members of its own; its CoClass attribute makes new
    /// GxDatabase() create a GxDatabaseClass, which callers then use through the IGxDatabase
    /// members.
    /// </summary>
    [ComImport, Guid("B790B181-5606-486F-81F5-12DCF5D27C53"), CoClass(typeof(GxDatabaseClass))]
    public interface GxDatabase : IGxDatabase
    {
    }
}
