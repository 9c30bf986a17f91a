/*
 * Declares a COM contract for a grid label with the same alignment, extent, drawing and preview
 * calls as IGridLabel. It adds a display name, an Applies test against a map grid, an editable
 * object, a font, a color and a label offset. It does not derive from IGridLabel, so those shared
 * calls are declared again here and must stay in this order after the properties.
 */
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using stdole;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
    [Guid("76B22CBA-A25B-41E5-B8BA-F29AE31822BB")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport]
    public interface IGridLabel2
    {
        /// <summary>
        /// DispIds rise by one after each read-only property and by two after each read-write one.
        /// </summary>
        [DispId(1610678272)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// IndexerName gives this indexer the name Applies; it takes a map grid, returns a bool and
        /// has no setter.
        /// </summary>
        [DispId(1610678273)]
        [IndexerName("Applies")]
        bool this[[MarshalAs(UnmanagedType.Interface), In] IMapGrid grid]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// EditObject is marshaled as a raw IUnknown, so any COM object can be assigned and callers
        /// must cast the result to the interface they need.
        /// </summary>
        [DispId(1610678274)]
        object EditObject
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.IUnknown)]
            set;
        }

        /// <summary>
        /// The font crosses as the OLE font dispatch interface from stdole.
        /// </summary>
        [DispId(1610678276)]
        [ComAliasName("stdole.IFontDisp")]
        IFontDisp Font
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }

        [DispId(1610678278)]
        IColor Color
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// LabelOffset is a plain double with no range check on the managed side.
        /// </summary>
        [DispId(1610678280)]
        double LabelOffset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_LabelAlignment([In] esriGridAxisEnum axis);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_LabelAlignment(
          [In] esriGridAxisEnum axis,
          [In] bool Horizontal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryTextExtent(
          [In] double LabelValue,
          [In, MarshalAs(UnmanagedType.Interface)] IPoint Location,
          [In] esriGridAxisEnum axis,
          [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display,
          [MarshalAs(UnmanagedType.Interface)] IEnvelope Extent);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Draw(
          [In] double LabelValue,
          [In, MarshalAs(UnmanagedType.Interface)] IPoint Location,
          [In] esriGridAxisEnum axis,
          [In, MarshalAs(UnmanagedType.Interface)] IDisplay Display);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Preview(
          [In, ComAliasName("esriSystem.OLE_HANDLE")] int hDC,
          [In] ref tagRECT rectangle);
    }
}
