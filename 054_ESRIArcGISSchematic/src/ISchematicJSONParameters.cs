// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Schematic
{
    /// <summary>
    /// Exposes no members, so it works only as a marker for casts. Each cast queries the COM object
    /// for this IID and throws InvalidCastException on refusal.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("101EA9BA-4F1E-47F7-BC37-B427E070D1A4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicJSONParameters
    {
    }
}
