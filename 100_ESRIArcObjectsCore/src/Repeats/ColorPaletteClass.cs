/*
 * Wraps a COM color palette coclass. TrackPopupMenu takes an anchor rectangle, a current IColor,
 * an orientation flag and a parent window handle and returns a bool, and the read-only Color
 * property hands back an IColor.
 */
namespace ESRI.ArcObjects.Core {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Exposes the coclass ColorPalette
    /// Implemented interfaces
    ///   ICustomColorPalette
    ///   IColorPalette
    /// </summary>
    [System.Runtime.InteropServices.ComImport(), System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate), System.Runtime.InteropServices.GuidAttribute("14746474-1534-11D3-9F49-00C04F6BC709"), System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class ColorPaletteClass : ColorPalette, IColorPalette, ICustomColorPalette {
        
        /// <summary>
        /// The rectangle is passed by address and the parent window as a 32-bit OLE_HANDLE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool TrackPopupMenu([In] ref tagRECT rect, [In, MarshalAs(UnmanagedType.Interface)] IColor currentColor, [In] bool Orientation, [In, ComAliasName("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);
        
        /// <summary>
        /// Has a getter only, so a color can be read but not set through this class.
        /// </summary>
        public virtual extern IColor Color {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
