// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
    /// <summary>
    /// With no members declared, casting a COM object to this interface only runs QueryInterface
    /// for this GUID and exposes no methods to call.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("33B68C11-345A-42B4-8CB0-5008FBCA3F93"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IPointCollection4
    {
    }
}
