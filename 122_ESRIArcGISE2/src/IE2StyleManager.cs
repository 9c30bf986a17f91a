/*
 * Adds and removes style files by path, and reports a symbol count and symbol names for each
 * esriE2SymbolType.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport()]
    [Guid("3FD84D41-91C8-4745-B163-3FEF2F73EFD2")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2StyleManager
    {
        void AddFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        void RemoveFile([In, MarshalAs(UnmanagedType.BStr)] string FilePath);
        [return: MarshalAs(UnmanagedType.I4)]
        int get_SymbolCount([In] esriE2SymbolType SymbolType);
        /// <summary>
        /// Reads a symbol name by its index within the given symbol type, with get_SymbolCount
        /// giving that type's total.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_SymbolName([In] esriE2SymbolType SymbolType, [In] int index);
    }
}
