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
    /// An empty COM interface: casting an object to it asks for the Guid above through
    /// QueryInterface and throws InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AF7E3467-26CE-4D00-B1F4-2E16373EE2FC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDENetworkDataset
    {
    }
}
