// Written from its callers; GUID generated here.
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("7C9DB12E-5AC3-43D6-82F9-F9C7C53C9D4D")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2Geometry
    {
    }
}
