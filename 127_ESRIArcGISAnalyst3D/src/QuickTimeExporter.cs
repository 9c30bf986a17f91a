// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Analyst3D
{
    /// <summary>
    /// Derives from ISceneVideoExporter rather than ISceneExporter3d. new QuickTimeExporter()
    /// creates a QuickTimeExporterClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("E214DB91-233C-4A84-B966-E95E4ACF71ED"), CoClass(typeof(QuickTimeExporterClass))]
    public interface QuickTimeExporter : ISceneVideoExporter
    {
    }
}
