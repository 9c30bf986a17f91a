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
    /// Declares a COM interface with no members, known only by its GUID; casting a COM object to it
    /// calls QueryInterface and throws InvalidCastException if unsupported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("056F0BBF-C63B-461A-A1EA-4E4052084D7B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFileVersion2
    {
    }
}
