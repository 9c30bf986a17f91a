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
    /// Declares only a GUID; a cast or is-test asks the COM object for it, and there are no members
    /// to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A07F3339-421C-4619-B08D-8400062E8A85"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface INativeTypeInfo
    {
    }
}
