// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members; casting a wrapped object to it
    /// runs QueryInterface for this GUID and throws when unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("21B7E453-8770-4B8F-AE75-B1A501919B0D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPCompositeLayer
    {
    }
}
