// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With no members, the type serves only as an identity: a cast succeeds or fails on
    /// QueryInterface for its GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("01EF0BA7-D957-498E-B3E0-5A7CE0385BBA"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDynamicLegendRenderer
    {
    }
}
