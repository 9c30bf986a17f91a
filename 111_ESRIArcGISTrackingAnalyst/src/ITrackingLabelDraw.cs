// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares an empty COM interface on IUnknown. Casting to it checks this GUID through
    /// QueryInterface and adds no callable methods or properties.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("353B46A6-E1B8-4626-878F-80C143925438"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITrackingLabelDraw
    {
    }
}
