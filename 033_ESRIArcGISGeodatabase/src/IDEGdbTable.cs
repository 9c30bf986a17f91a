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
    /// No members are declared. The type is used only for casts, which query this Guid on the COM
    /// object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3DC2E8BF-6775-465F-979D-5EB891D54921"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEGdbTable
    {
    }
}
