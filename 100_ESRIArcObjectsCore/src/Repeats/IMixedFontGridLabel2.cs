/*
 * Declares a COM interface for grid label settings: a digit-grouping count, a secondary font and a
 * secondary color. Each one can be both read and written, and the font and color pass as COM
 * interface pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ESRI.ArcObjects.Core
{
    /// <summary>
    /// C# representataion of IMixedFontGridLabel2 Interface
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F3B2FCE0-2F21-42DE-AF4F-10B4C99579C3")]
    [TypeLibType(256)]
    [ComImport]
    public interface IMixedFontGridLabel2
    {
        /// <summary>
        /// Declared as short, so the count is a 16-bit signed value in the range -32768 to 32767.
        /// </summary>
        [DispId(1610678272)]
        short NumGroupedDigits
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// The font passes as a stdole.IFontDisp interface pointer, tagged with its COM alias on
        /// both the getter and the setter.
        /// </summary>
        [DispId(1610678274)]
        [ComAliasName("stdole.IFontDisp")]
        stdole.IFontDisp SecondaryFont
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [return: ComAliasName("stdole.IFontDisp")]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            [param: ComAliasName("stdole.IFontDisp")]
            set;
        }
        /// <summary>
        /// The color passes as an IColor interface pointer in both directions.
        /// </summary>
        [DispId(1610678276)]
        IColor SecondaryColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
