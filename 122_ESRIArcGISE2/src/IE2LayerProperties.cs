/*
 * Declares one native method that prepares a symbol dialog from an IE2 object, called through the
 * IUnknown vtable.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("07B47421-7457-4BD5-94C7-2CE747230D23")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2LayerProperties
    {
        void InitSymbolDialog([In, MarshalAs(UnmanagedType.Interface)] IE2 pE2);
    }
}
