// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Adds no members to IFrameCameraBuilder. The CoClass attribute lets `new
    /// FrameCameraBuilder()` create a FrameCameraBuilderClass COM object, which callers then use
    /// through the inherited IFrameCameraBuilder members.
    /// </summary>
    [ComImport, Guid("535E0CD0-B621-4208-B2F9-C8C7EA96EA3D"), CoClass(typeof(FrameCameraBuilderClass))]
    public interface FrameCameraBuilder : IFrameCameraBuilder
    {
    }
}
