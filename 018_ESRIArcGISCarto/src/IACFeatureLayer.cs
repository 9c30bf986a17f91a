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
    /// The FOleAutomation flag marks it as automation-compatible, but because it has no members,
    /// referencing it serves only for QueryInterface checks on this IID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8362FDE9-C839-4537-AF24-F00534F0090D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IACFeatureLayer
    {
    }
}
