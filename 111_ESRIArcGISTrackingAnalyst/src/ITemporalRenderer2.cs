// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Declares no members, so this IUnknown-based COM interface serves only as a type for casts,
    /// which become QueryInterface calls on this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("95922016-F9E2-490C-93D5-ABB81776BE17"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalRenderer2
    {
    }
}
