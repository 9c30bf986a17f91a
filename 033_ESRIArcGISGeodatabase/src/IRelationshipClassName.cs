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
    /// A member-less COM interface, so a reference typed this way can be stored, passed or cast,
    /// but offers no calls of its own.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("45BCFF8F-2B68-4FBD-9C15-1CF3364C75C2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRelationshipClassName
    {
    }
}
