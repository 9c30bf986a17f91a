// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// Has no callable members. An object obtained through it must be cast to a richer interface,
    /// and each such cast triggers another QueryInterface on the wrapped COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1D4A3A4C-B109-439B-9AB3-A7D6233B4F97"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IImageServerMeasureResult
    {
    }
}
