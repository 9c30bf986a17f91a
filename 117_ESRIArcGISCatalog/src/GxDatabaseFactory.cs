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
    /// Adds nothing to IGxObjectFactory; the ComImport and CoClass attributes let new
    /// GxDatabaseFactory() create a GxDatabaseFactoryClass, which callers reach only through the
    /// factory interface members.
    /// </summary>
    [ComImport, Guid("0264C2EB-CCF5-444A-BCB8-F55D1FF9DD73"), CoClass(typeof(GxDatabaseFactoryClass))]
    public interface GxDatabaseFactory : IGxObjectFactory
    {
    }
}
