// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imports a COM interface by GUID with no members, so at run time it serves only for type
    /// tests and casts of COM objects.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FEE00D1B-5ED5-4AAE-940C-CEAD737FC59D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEventRenderer
    {
    }
}
