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
    /// Brings in LoadCachedObjects and ReleaseCachedObjects from IGxCachedObjects and nothing else.
    /// A new expression on it creates a GxTextFileClass through the CoClass mapping.
    /// </summary>
    [ComImport, Guid("5EA4408B-26B5-440F-BB8E-D209B89414A6"), CoClass(typeof(GxTextFileClass))]
    public interface GxTextFile : IGxCachedObjects
    {
    }
}
