// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// Declares a COM interface with no members, usable only as a typed reference that can be held,
    /// passed or cast through interop.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AF7066FF-69F0-40F6-ADB0-0F01EF1D9558"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGraphicTable
    {
    }
}
