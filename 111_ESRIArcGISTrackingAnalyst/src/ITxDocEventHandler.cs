// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an IUnknown-based COM interface with no members. Holding a reference of this type
    /// allows casting and passing it along, but no calls.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("ACEA5BD2-945C-4D36-8B0B-62998A0179BD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxDocEventHandler
    {
    }
}
