// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty interface over ITinImporter; via CoClass, `new TinImporter()` creates a
    /// TinImporterClass instance and returns it through this type.
    /// </summary>
    [ComImport, Guid("B7C29C4F-1A26-4938-B30D-8F58AD68777F"), CoClass(typeof(TinImporterClass))]
    public interface TinImporter : ITinImporter
    {
    }
}
