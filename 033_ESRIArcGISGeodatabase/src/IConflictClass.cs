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
    /// No members are declared. It works only as a cast target, and the cast succeeds only when the
    /// object supports this Guid.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C94D72C6-24B8-41C7-8ED5-00CADA4905C6"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConflictClass
    {
    }
}
