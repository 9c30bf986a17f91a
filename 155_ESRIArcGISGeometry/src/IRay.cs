// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// Declares no members, so it serves only as a type for casts, which query the COM object by
    /// this GUID.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7B928047-0BFB-4D67-AB6A-16D507E9B205"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRay
    {
    }
}
