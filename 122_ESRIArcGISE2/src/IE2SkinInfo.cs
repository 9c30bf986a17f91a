/*
 * Reads a 32-bit skin font value for an esriE2SkinParam key. The name follows the get_ prefix used
 * for COM property getters.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("E85C9AA4-FC50-42B8-8E49-2D1A921B9673")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2SkinInfo
    {
        [return: MarshalAs(UnmanagedType.I4)]
        int get_E2SkinFont([In] esriE2SkinParam font);
    }
}
