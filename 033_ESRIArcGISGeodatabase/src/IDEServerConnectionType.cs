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
    /// An empty COM interface; a cast to it runs QueryInterface with the Guid above and throws
    /// InvalidCastException if the object lacks it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("61E6E9A7-F53E-47F2-B9D9-CDC913A69D2C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDEServerConnectionType
    {
    }
}
