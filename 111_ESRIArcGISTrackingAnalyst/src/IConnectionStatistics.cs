// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// This is an IUnknown-based interface with an empty body, so a reference typed this way offers
    /// no calls until it is cast to another interface.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0749A0E1-168F-4398-BAD2-046C15DBF5CF"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IConnectionStatistics
    {
    }
}
