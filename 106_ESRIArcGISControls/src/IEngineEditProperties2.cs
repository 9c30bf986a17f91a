// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Controls
{
    /// <summary>
    /// Maps this name to a COM interface with the given IID, called through the IUnknown vtable and
    /// marked automation-compatible; with no members declared it serves only for casts and type
    /// checks.
    /// </summary>
    [Guid("F29A0635-6B88-44E2-B16C-A7C2FE2EAD0D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineEditProperties2
    {

    }
}
