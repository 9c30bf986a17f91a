// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty COM interface based on IUnknown. Conversions to it run QueryInterface with this
    /// GUID and expose no operations to managed callers.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("AEB4B294-3F25-47D7-AEDD-3719E6E112BE"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITxDocumentEvents
    {
    }
}
