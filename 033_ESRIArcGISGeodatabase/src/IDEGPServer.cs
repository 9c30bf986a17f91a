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
    /// Has no members. A cast to it works only where QueryInterface for this Guid succeeds.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("20297242-EF24-4F92-B022-870F999186BF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGPServer
    {
    }
}
