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
    /// Has no members; a cast to it asks the object for the Guid above and throws when the object
    /// does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4EEABEF8-032F-45B1-823B-0D1B2F4E5931"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDETable
    {
    }
}
