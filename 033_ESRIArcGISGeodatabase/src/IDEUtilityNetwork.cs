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
    /// Has no members; code can cast an object to this type or pass it as one, but can call nothing
    /// on it through this binding.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4287C618-4F19-4D81-B51C-7D7DBF5375D1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEUtilityNetwork
    {
    }
}
