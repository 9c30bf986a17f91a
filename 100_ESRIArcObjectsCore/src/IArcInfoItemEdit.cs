/*
 * Exposes an ArcInfo item's layout and flags as read-only COM properties: start position, widths,
 * type, decimal count, alternate name and the redefined, pseudo and indexed flags.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B5E470D3-CEAB-11D2-B0DC-0000F8780820"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IArcInfoItemEdit : IArcInfoItem
    {
        /// <summary>
        /// Every member redeclares an IArcInfoItem getter with new because the runtime builds a
        /// ComImport interface's vtable only from its own declarations, so the getters must stay in
        /// this order to match the native slots and their consecutive DispIds.
        /// </summary>
        [DispId(0x60010000)]
        new int StartPosition { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010001)]
        new string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010002)]
        new int Width { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        new int OutputWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// ComAliasName ties the enum on both the property and its getter to the type library's
        /// esriArcInfoItemType alias.
        /// </summary>
        [DispId(0x60010004), ComAliasName("ESRI.ArcObjects.Core.esriArcInfoItemType")]
        new esriArcInfoItemType Type { [return: ComAliasName("ESRI.ArcObjects.Core.esriArcInfoItemType")]
    [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010005)]
        new int NumberDecimals { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010006)]
        new string AlternateName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010007)]
        new bool IsRedefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010008)]
        new bool IsPseudo { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010009)]
        new bool IsIndexed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
