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
    /// Imports a COM interface without methods or properties; its GUID alone decides whether a
    /// given COM object can be cast to it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A4F0D0EB-889B-4A66-8227-0119575884E3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICalculateCellSizeRangesParameters
    {
    }
}
