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
    /// Has no members, so a reference of this type can only be passed along or cast. Each cast runs
    /// QueryInterface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("15E02F6C-D3E2-43BC-B662-0C49CF4BD92E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEDataset
    {
    }
}
