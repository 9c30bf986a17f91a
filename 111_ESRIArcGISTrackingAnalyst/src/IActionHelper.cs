// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Member-less imported interface; an is-test against it asks the COM object through
    /// QueryInterface whether this GUID is supported.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2B4C99C0-7D2A-4A2E-AEEE-6D6108ADBFCF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IActionHelper
    {
    }
}
