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
    /// IUnknown-based COM interface with no members; a cast to it only checks whether the pixel
    /// block object answers QueryInterface for this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A2A30EF5-5951-449D-B184-4754A3FE0865"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPixelBlock4
    {
    }
}
