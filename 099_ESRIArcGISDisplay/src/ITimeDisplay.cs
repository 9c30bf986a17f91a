// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Display
{
    /// <summary>
    /// A COM interface known by its GUID, laid out on IUnknown, with no members; holders can pass
    /// or cast it but call nothing on it.
    /// </summary>
    [ComImport, Guid("211ED208-B69E-4A2A-B0E7-CA451E46F439"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimeDisplay
    {
    }
}
