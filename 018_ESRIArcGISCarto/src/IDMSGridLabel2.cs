/*
 * Declares a COM interface that extends IDMSGridLabel with read-write label settings: a label
 * type, a lat/lon format object, two zero-display flags, and a font and a color each for minutes
 * and seconds. Every accessor is InternalCall, so the runtime forwards each call to the underlying
 * COM object. The object is reached through IUnknown vtable slots whose positions follow
 * declaration order, so members must not be reordered or inserted between existing ones.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceType(1) is ComInterfaceType.InterfaceIsIUnknown, so calls go by vtable slot, not by
    /// dispatch id. TypeLibType(0x100) is the FOleAutomation flag, which limits members to
    /// automation types such as BSTR, VARIANT_BOOL and interface pointers.
    /// </summary>
    [ComImport, Guid("A2068CED-CA6D-49D1-BE32-0273ED984217"), TypeLibType(0x100), InterfaceType(1)]
    public interface IDMSGridLabel2 : IDMSGridLabel
    {
        [DispId(0x60030000)]
        esriDMSGridLabelType LabelType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030002)]
        ILatLonFormat LatLonFormat { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// By default, COM interop marshals a bool as a 2-byte VARIANT_BOOL, in which true is -1,
        /// not as a 4-byte Win32 BOOL.
        /// </summary>
        [DispId(0x60030004)]
        bool ShowZeroMinutes { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60030006)]
        bool ShowZeroSeconds { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// IFontDisp comes from the stdole library. ComAliasName keeps the type-library name for
        /// tools, while the value still marshals as a plain interface pointer.
        /// </summary>
        [DispId(0x60030008), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp MinutesFont { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        [DispId(0x6003000a)]
        IColor MinutesColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x6003000c), ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp SecondsFont { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IFontDisp")] set; }
        [DispId(0x6003000e)]
        IColor SecondsColor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
