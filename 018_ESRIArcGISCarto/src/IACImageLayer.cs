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
    /// This interface is empty and derives from IUnknown, so casting to it only confirms, through
    /// QueryInterface, that the object supports this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0AB3E863-D9CD-44F4-9740-AD2A3273B4C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACImageLayer
    {
    }
}
