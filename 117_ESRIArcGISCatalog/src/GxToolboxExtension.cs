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
    /// Derives from IGxDatabaseExtension without adding members. A C# new on this ComImport
    /// interface is rewritten to create a GxToolboxExtensionClass, as its CoClass attribute
    /// directs.
    /// </summary>
    [ComImport, Guid("A8CB77EB-2713-40AF-90CF-F687109ADEDF"), CoClass(typeof(GxToolboxExtensionClass))]
    public interface GxToolboxExtension : IGxDatabaseExtension
    {
    }
}
