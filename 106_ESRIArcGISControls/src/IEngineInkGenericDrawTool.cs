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
    [Guid("900288B6-52DE-4F23-998C-FE118C248A72")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineInkGenericDrawTool
    {

    }
}
