// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imported IUnknown COM interface with no members; one COM object may implement it alongside
    /// other interfaces, each reached by its own cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("9C9798C9-7F4B-4DA0-B946-661FF3E8424A"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalGraph
    {
    }
}
