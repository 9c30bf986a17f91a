// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Catalog
{
    /// <summary>
    /// A declaration with no members. Any members added would take vtable slots in declaration
    /// order, so they must match the native layout exactly for an IUnknown interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("95A668FD-504C-44C2-8042-35CC613AB7B5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGxAGSGeoDataServer
    {
    }
}
