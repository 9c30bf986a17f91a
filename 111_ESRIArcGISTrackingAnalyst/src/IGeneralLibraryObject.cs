// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.TrackingAnalyst
{
    /// <summary>
    /// With no members declared, code can hold or test for this interface but cannot call anything
    /// through it.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("0DD0E0B6-5D68-4C64-B7AF-433AF9788868"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGeneralLibraryObject
    {
    }
}
