/*
 * Appends strings to a native array. Each managed string is copied into a BSTR for the call.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("D820CFEE-AAF7-4B75-8D52-B37EA1B204AE")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2StringArray
    {
        void Add([In, MarshalAs(UnmanagedType.BStr)] string bsElement);
    }
}
