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
    /// Empty declaration: code can hold and pass references typed as it and test support by
    /// casting, but cannot invoke any method through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1E7E4614-2791-48FF-85BD-195B6EB29DAF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IColorChannelMapping
    {
    }
}
