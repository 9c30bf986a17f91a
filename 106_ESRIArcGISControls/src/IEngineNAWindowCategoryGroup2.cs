/*
 * Extends the category group with GroupValue, a value held as a VARIANT so it can carry any
 * COM-compatible type alongside the Group string.
 */
namespace ESRI.ArcGIS.Controls
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("BD23BB6D-06BC-4D5D-B4E9-9A40235D04A7"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEngineNAWindowCategoryGroup2 : IEngineNAWindowCategoryGroup
    {
        /// <summary>
        /// Category and Group are repeated from the base interface in the same order, so their
        /// slots line up before the new member.
        /// </summary>
        [DispId(0x60010000)]
        IEngineNAWindowCategory Category { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60010002)]
        string Group { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// MarshalAs Struct marshals the object as a VARIANT in both directions, and a null object
        /// crosses as an empty VARIANT.
        /// </summary>
        [DispId(0x60020000)]
        object GroupValue { [return: MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Struct)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
