// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The body is empty: a cast to this type tests whether the object answers QueryInterface for
    /// this GUID, nothing more.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5ECB5B7A-EBD7-4364-AD7C-CEF05E32ED4C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEventAttributeProperties
    {
    }
}
