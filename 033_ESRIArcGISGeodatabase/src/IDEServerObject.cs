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
    /// Has no members; code can only cast an object to this type, which asks for the Guid above, or
    /// pass it on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D776555F-77B0-4220-B5EE-BC487857F168"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEServerObject
    {
    }
}
