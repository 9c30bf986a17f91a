// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    /// <summary>
    /// FOleAutomation restricts it to automation-compatible types, and InterfaceIsIUnknown omits
    /// IDispatch, so dispatch is by vtable slot; no slots are declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ECE0312C-FE52-4A30-BB11-6133D0DB4E9C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetRenderer
    {
    }
}
