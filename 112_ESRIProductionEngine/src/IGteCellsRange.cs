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
    /// A memberless COM interface: it names a type that references can be cast to through interop,
    /// with no callable member behind it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FCF79ABF-53FA-425B-8E10-43836ECB426E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGteCellsRange
    {
    }
}
