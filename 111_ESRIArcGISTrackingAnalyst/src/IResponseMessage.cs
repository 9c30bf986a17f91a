// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// IUnknown-derived COM interface import with no declared methods, so no calls can go through
    /// it and it works only as a type tag.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("46E18FF8-D36D-4E80-9CF8-C335879AE8F0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IResponseMessage
    {
    }
}
