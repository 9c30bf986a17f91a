// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares no members, so it only gives an IID that a COM object can be queried for and cast
    /// to.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0CEBF5FD-B8D2-41C0-8B21-C0B985D9CC93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackSymbologyRenderer
    {
    }
}
