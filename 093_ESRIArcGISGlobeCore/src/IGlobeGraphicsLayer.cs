// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.GlobeCore
{
    /// <summary>
    /// Declares an IUnknown-based COM interface marked OLE-automation compatible. A managed cast to
    /// it performs QueryInterface for this Guid, and there are no callable methods.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B0BCB5C7-E136-44B4-8EC4-7732012CDF05"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IGlobeGraphicsLayer
    {
    }
}
