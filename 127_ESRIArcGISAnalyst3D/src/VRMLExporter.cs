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
    /// Another ISceneExporter3d interface, beside AVIExporter. new VRMLExporter() creates
    /// VRMLExporterClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("911DD90C-1B8D-48CE-BC32-C90DBAD4503E"), CoClass(typeof(VRMLExporterClass))]
    public interface VRMLExporter : ISceneExporter3d
    {
    }
}
