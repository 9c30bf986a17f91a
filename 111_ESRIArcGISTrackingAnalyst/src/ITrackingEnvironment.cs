// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Has no members of its own: it serves purely as an IID to query a COM object for.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FF38AC0C-173A-407C-8B63-AE37A0361FC1"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingEnvironment
    {
    }
}
