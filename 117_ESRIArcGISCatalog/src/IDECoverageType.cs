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
    /// A COM interface with no members. Any members added must keep a stable declaration order,
    /// because an IUnknown interface maps members to vtable slots in the order they are declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("44242C9E-01FD-4015-AB37-C9E21F4889D8"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDECoverageType
    {
    }
}
