// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// A memberless IUnknown-based COM interface. Casting an object to it only confirms, through
    /// QueryInterface, that the object answers this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D375FEA1-7672-4264-9417-1E68AE3D5D5C"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface LocationTrigger
    {
    }
}
