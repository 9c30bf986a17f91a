/*
 * Init takes a map name as a BSTR. GetTexture returns a raw IntPtr with a width and height through
 * ref arguments.
 */
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.E2
{
    [ComImport]
    [Guid("F6B5D2E7-26DC-4ADD-9204-2D920DA1B13A")]
    [TypeLibType(TypeLibTypeFlags.FDual)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IE2ScreenOverlay
    {
        void GetTexture([In, Out] ref System.IntPtr pTexture, [In, Out] ref int lWidth, [In, Out] ref int lHeight);
        void Init([In, MarshalAs(UnmanagedType.BStr)] string bsMapName);
    }
}
