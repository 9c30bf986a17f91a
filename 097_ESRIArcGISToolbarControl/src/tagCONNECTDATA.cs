/*
 * Mirrors the COM CONNECTDATA pair of an IUnknown pointer and a cookie, laid out in field order
 * with alignment capped at 4 bytes.
 */
namespace ESRI.ArcGIS.ToolbarControl {
    using System.Runtime.InteropServices;


    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct tagCONNECTDATA {

        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint dwCookie;
    }
}
