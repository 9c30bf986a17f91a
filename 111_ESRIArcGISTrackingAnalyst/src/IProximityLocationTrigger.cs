// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// The interface has no members, so it only identifies an object through QueryInterface on this
    /// GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("4C816F0E-3148-45EF-AAAD-32DDB5545035"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProximityLocationTrigger
    {
    }
}
