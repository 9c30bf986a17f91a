// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// It declares no members; the GUID alone lets code ask an object for this interface through a
    /// cast.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("6EFBE6D2-77E2-4510-9420-316B75402A71"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILabelEngineManager3
    {
    }
}
