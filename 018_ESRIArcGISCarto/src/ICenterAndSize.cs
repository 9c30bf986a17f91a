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
    /// Any member added here takes the first vtable slot after IUnknown's three, so the declaration
    /// order must match the native interface exactly.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("33B5D2E3-FBAF-47FB-9956-6068D1F8D6AA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ICenterAndSize
    {
    }
}
