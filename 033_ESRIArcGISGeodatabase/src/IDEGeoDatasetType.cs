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
    /// Declares no members. It serves as a cast target, and the cast depends on QueryInterface for
    /// this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1B22CC9F-A243-4597-9A5D-B9E896591C64"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGeoDatasetType
    {
    }
}
