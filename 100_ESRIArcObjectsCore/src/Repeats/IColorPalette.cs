/*
 * Declares a dual COM interface that shows a color palette as a popup menu and then exposes the
 * chosen color through a read-only property.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual, so both vtable calls and IDispatch calls reach the two members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("14746473-1534-11D3-9F49-00C04F6BC709")]
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IColorPalette {
        
        /// <summary>
        /// The rectangle is passed by reference but marked in-only, so changes the callee makes to
        /// it are not copied back. The current color, the orientation flag and the parent window
        /// handle are also inputs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TrackPopupMenu([System.Runtime.InteropServices.In()] ref tagRECT rect, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IColor currentColor, [System.Runtime.InteropServices.In()] bool Orientation, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("ESRI.ArcObjects.Core.OLE_HANDLE")] int hParentWnd);
        
        /// <summary>
        /// Only a getter is declared, so callers cannot assign the color through this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        IColor Color {

            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
}
