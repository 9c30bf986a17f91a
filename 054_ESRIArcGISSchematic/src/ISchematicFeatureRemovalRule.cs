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
    /// Imports a memberless COM interface on the IUnknown layout, usable only as a typed reference
    /// or cast target for a native object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2F5321D1-2BE3-4A7C-8A1D-241BCFDBA161"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISchematicFeatureRemovalRule
    {
    }
}
