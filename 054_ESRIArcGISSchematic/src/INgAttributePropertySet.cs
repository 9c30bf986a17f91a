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
    /// Has no members, so it serves only as a typed reference or cast target. Any members added
    /// take vtable slots in declaration order.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("CD6E35D1-17A4-43BF-9412-B2DD5EC0FBF2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INgAttributePropertySet
    {
    }
}
