// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.DataSourcesRaster
{
    /// <summary>
    /// Declares an empty COM interface, so its vtable stops after IUnknown's three slots and it
    /// provides identity, not operations.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B139AFD-4C8F-4DD6-B088-2BDCE6D242BD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IComputeDirtyAreaParameters
    {
    }
}
