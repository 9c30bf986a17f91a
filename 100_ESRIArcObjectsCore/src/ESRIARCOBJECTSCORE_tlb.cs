/*
 * Declares managed views of COM interfaces so .NET code can call native ArcObjects point-attribute
 * and metadata objects. Each interface is IUnknown-based and ComImport, so the runtime binds calls
 * by vtable slot and provides the method bodies. Because of that, member declaration order must
 * match the native layout. Inherited members are re-listed with new so that the derived vtable
 * keeps the base slots first.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Pairs a read-only flag with a string-keyed indexer that reads or replaces an IPropertySet.
    /// </summary>
    [Guid("A21946CE-11A9-4241-84F5-7B10C1D6D8B9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IPlugInMetadata
    {
        [DispId(0x60010000)]
        bool CanEditMetadata { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// IndexerName exposes this indexer to COM as a Metadata property. The key crosses as a
        /// BSTR, and the value crosses as a raw interface pointer.
        /// </summary>
        [IndexerName("Metadata"), DispId(0x60010001)]
        IPropertySet this[[MarshalAs(UnmanagedType.BStr), In] string localName] { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Repeats every IPointAttributes member, in the same order, before adding its own slot.
    /// Reordering or dropping one would shift PutCommonAttributes onto the wrong native method.
    /// </summary>
    [Guid("2702211D-1F4A-4030-968A-46A6F8978D01"), ComImport, TypeLibType(TypeLibTypeFlags.FRestricted), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPointAttributes2 : IPointAttributes
    {
        [DispId(0x60010000)]
        new int AttributeAwareness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        new int AttributeDefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        new int AttributeSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DropAttribute(int droppedAttribs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ClearAttributesAndAwareness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryAttributes(bool getValues, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes destination);
        /// <summary>
        /// The struct goes by reference, so native code works on the caller's copy rather than a
        /// temporary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PutAttributes(bool putValues, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes src);
        /// <summary>
        /// This is the only member beyond the base layout, so it must stay last.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCommonAttributes([MarshalAs(UnmanagedType.Interface)] IPoint srcPoint);
    }

    /// <summary>
    /// The new members re-declare inherited slots, keeping the base vtable prefix intact for COM.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("7CC8C073-0FDF-11D3-9F37-00C04F6BDF0D"), TypeLibType(TypeLibTypeFlags.FRestricted), ComImport]
    public interface IPointAttributes : IAttributeAwareness
    {
        [DispId(0x60010000)]
        new int AttributeAwareness { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60010002)]
        new int AttributeDefined { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60010003)]
        new int AttributeSimple { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DropAttribute(int droppedAttribs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ClearAttributesAndAwareness();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void QueryAttributes(bool getValues, bool getAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes destination);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PutAttributes(bool putValues, bool putAwareness, [ComAliasName("ESRI.ArcObjects.Core.esriPointAttributes")] ref esriPointAttributes src);
    }

}
