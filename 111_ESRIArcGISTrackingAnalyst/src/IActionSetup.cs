// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imports an IUnknown-derived COM interface with no methods; TypeLibType records the type
    /// library's FOleAutomation flag for it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3A3DBB3B-5038-456D-9F43-8791F975FF22"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionSetup
    {
    }
}
