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
    /// Because it is empty, IACMap is usable only as a cast target. The cast calls QueryInterface
    /// with this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A618787A-0BC2-431F-B98D-BC7C2B23C294"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACMap
    {
    }
}
