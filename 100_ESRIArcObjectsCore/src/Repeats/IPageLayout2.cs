/*
 * Controls a page layout. It hands out the page, ruler settings, snap grid and horizontal and
 * vertical snap guides, reports zoom, toggles margin alignment, zooms, moves focus between map
 * frames, swaps in a set of maps and clears content. Each member binds to a vtable slot by
 * declaration order. Every property takes a getter slot, and AlignToMargins also takes a setter
 * slot right after its getter, so inserting or reordering members would misroute calls.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DBB71B69-DB4E-4780-AE6F-39EA7A4A075F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType((short) 0x100), ComImport]
    public interface IPageLayout2
    {
        [DispId(0x60020000)]
        IPage Page { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020001)]
        IRulerSettings RulerSettings { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020002)]
        ISnapGrid SnapGrid { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020003)]
        ISnapGuides HorizontalSnapGuides { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60020004)]
        ISnapGuides VerticalSnapGuides { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ZoomPercent is read as a double while ZoomToPercent takes an int, so a value read back
        /// may carry a fraction that ZoomToPercent cannot accept.
        /// </summary>
        [DispId(0x60020005)]
        double ZoomPercent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0x60020006)]
        bool AlignToMargins { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomToWidth();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomToWhole();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ZoomToPercent([In] int percent);
        /// <summary>
        /// The focus methods take no arguments and return nothing, so the target frame is chosen on
        /// the native side alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FocusNextMapFrame();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FocusPreviousMapFrame();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReplaceMaps([In, MarshalAs(UnmanagedType.Interface)] IMaps Maps);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearContent();
    }
}
