// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.Public.Engine
{
    /// <summary>
    /// IUnknown-based and declared with no members, so a cast to this type only queries the IID
    /// above.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4B55CEFB-6A3E-42A9-935B-8092F1BBBA0B"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPLTSErrorCollection
    {
    }
}
