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
    /// Declares no members. Viewing a COM object through it requires QueryInterface for this Guid
    /// to succeed.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E70B23B1-7903-47D0-94F6-E36B54498DBC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEEditorTracking
    {
    }
}
