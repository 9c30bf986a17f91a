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
    /// An empty COM interface; a cast to it runs QueryInterface for this Guid and throws if the
    /// object does not support it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("56F9BDE2-7C87-422A-A566-79BFF7BBD0EB"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEWorkspaceType
    {
    }
}
