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
    /// Derives from the general ISceneExporter3d interface. Through the CoClass attribute, new
    /// AVIExporter() creates an AVIExporterClass typed as that exporter.
    /// </summary>
    [ComImport, Guid("C9E1A9BD-024C-4A6C-A51A-2396BBFFA93E"), CoClass(typeof(AVIExporterClass))]
    public interface AVIExporter : ISceneExporter3d
    {
    }
}
