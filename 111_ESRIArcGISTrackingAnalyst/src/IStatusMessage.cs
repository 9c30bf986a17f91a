// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imports a COM interface with this GUID and no members; a reference of this type is a
    /// QueryInterface-checked view of some COM object.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3F5280EF-1B0E-4C11-BE45-335C2927AB9E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStatusMessage
    {
    }
}
