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
    /// Contains no methods or properties. A runtime callable wrapper cast to this interface asks
    /// the native object for the IID above and throws if it is refused.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("1E8C32A0-BDEE-43BB-AB6C-2558A3D97C74"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicInMemoryFeatureRotation
    {
    }
}
