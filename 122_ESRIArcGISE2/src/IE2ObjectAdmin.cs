/*
 * Passes a native object its initialization argument as a bare IUnknown pointer, so any managed
 * object marshals without an interface check.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("09108DAF-4BA1-40D4-85D7-00DE53138EE1")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ObjectAdmin
    {
        void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object pInfo);
    }
}
