/*
 * Manages one class of style gallery items by integer index: fetching, selecting, adding, removing
 * and previewing them as pictures. Calls go through an IUnknown vtable, so the members must keep
 * their declared order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;
using stdole;

namespace ESRI.ArcGIS.Controls
{
    [Guid("A1AFD241-58FD-4C2D-A258-93C505CCA546")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ISymbologyStyleClass
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStyleGalleryItem GetItem([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SelectItem([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnselectItem();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IStyleGalleryItem GetSelectedItem();

        /// <summary>
        /// Callers that omit index send -1, since C# fills in the default value at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([In][MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem item, [In] int index = -1);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveItem([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAll();

        /// <summary>
        /// Width and Height are input-only ints, and the result comes back as an IPictureDisp
        /// interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [return: ComAliasName("stdole.IPictureDisp")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPictureDisp PreviewItem(
          [In][MarshalAs(UnmanagedType.Interface)] IStyleGalleryItem item,
          [In] int Width,
          [In] int Height);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Update();
    }
}
