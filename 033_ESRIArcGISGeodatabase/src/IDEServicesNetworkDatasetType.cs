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
    /// An empty vtable interface: code can cast a COM object to it or pass it as an argument, but
    /// can call nothing on it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5D57D936-B100-47F0-A1BE-6FDA8C8F3E3E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEServicesNetworkDatasetType
    {
    }
}
