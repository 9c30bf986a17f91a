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
    /// Member-less interface; a cast to it only tests whether the native object answers
    /// QueryInterface for this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C759401B-B7C0-4F2A-96BE-48496AC7B5B3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageFeaturePoint
    {
    }
}
