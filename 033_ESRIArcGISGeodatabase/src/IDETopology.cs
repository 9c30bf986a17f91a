// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// An empty COM interface; casting runs QueryInterface for the Guid above and offers no
    /// callable slots beyond IUnknown.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5EA0C4CD-CAFF-4984-BDDC-A5B545018838"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETopology
    {
    }
}
