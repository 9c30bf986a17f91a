// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Declares a COM interface with no members, so managed code can only query an object for it by
    /// GUID, hold it and pass it on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7D518F8D-43E9-46A4-B82B-6A8E944CD019"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGPRasterBuilder
    {
    }
}
