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
    /// A COM interface with no members; code can only cast to it, which queries the object for this
    /// Guid, and then hold or pass the reference.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("658452CE-9947-45BA-8EFD-FECA8CDA1EF7"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRepairConnectivityProgress
    {
    }
}
