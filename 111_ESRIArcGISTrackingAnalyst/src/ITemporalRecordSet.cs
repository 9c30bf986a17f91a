// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an empty COM interface based on IUnknown. Casting an object to it runs
    /// QueryInterface for this GUID, but there are no members to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("09840900-45D0-4A32-98FD-479C46208A26"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalRecordSet
    {
    }
}
