// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// IUnknown-based imported COM interface with no members; holding it gives a typed reference
    /// checked by QueryInterface but no operations to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("25C71C58-0B8A-4DD7-B70E-8EABB0E92018"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDatasetDefAdmin
    {
    }
}
