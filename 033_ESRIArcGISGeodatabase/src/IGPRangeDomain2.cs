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
    /// Declares a COM interface with no members and only a GUID; casting to it runs QueryInterface
    /// and throws if unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("A6973913-DB53-4B60-A5D7-DD75CB621FBC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPRangeDomain2
    {
    }
}
