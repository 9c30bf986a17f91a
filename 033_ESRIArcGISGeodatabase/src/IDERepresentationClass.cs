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
    /// Has no members to call; a cast to it succeeds only when the object answers QueryInterface
    /// for the Guid above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ED5F7ED8-848A-4682-9799-B772D9043C30"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDERepresentationClass
    {
    }
}
