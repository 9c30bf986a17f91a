// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// Imports an IUnknown-based COM interface with no members, usable only to test or hold COM
    /// objects that support this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DCA3C5AF-D824-4C83-9A10-E51A43A2D9D9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ITemporalLayer
    {
    }
}
