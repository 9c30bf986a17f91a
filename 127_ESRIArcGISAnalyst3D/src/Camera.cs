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
    /// COM interface adding nothing to ICamera. The CoClass attribute lets new Camera() in C#
    /// create a CameraClass instance.
    /// </summary>
    [ComImport, Guid("A8EC4033-5A30-485A-9676-34A5BAF3F1E2"), CoClass(typeof(CameraClass))]
    public interface Camera : ICamera
    {
    }
}
