// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// An empty COM interface on IUnknown. A cast to it becomes a QueryInterface call for this GUID
    /// and fails if the object refuses it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("C2632A39-418C-4117-AE9B-B0F44D094E57"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingEngineUtil
    {
    }
}
