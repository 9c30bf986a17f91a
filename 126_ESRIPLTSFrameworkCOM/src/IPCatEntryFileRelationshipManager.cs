/*
 * Lets managed code call a native COM manager of links between catalog entries and files. Each
 * call goes through the runtime's COM marshalling: strings travel as BSTRs and objects as
 * interface pointers. Because no member uses PreserveSig, a failing HRESULT surfaces as an
 * exception. The members from ID through Clear fill the vtable slots ahead of this interface's
 * own, so declaration order must match the native layout exactly. Lookups accept a UID, an entry,
 * a file, or an entry and file pair, and return one relationship or a collection.
 */
namespace ESRI.PLTS.Framework.COM
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// InterfaceIsIUnknown makes calls bind by vtable slot, not by DispId, so the DispId values
    /// matter only to late-bound callers. The GUID must equal the native IID, or casting a COM
    /// object to this interface fails at QueryInterface.
    /// </summary>
    [Guid("00E619B3-6446-450B-bc9e-0B4C8C29F7FA"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatEntryFileRelationshipManager : ICDBRelationshipManager
    {
        /// <summary>
        /// Getter only; the marshaller turns the returned BSTR into a managed string and frees the
        /// native copy.
        /// </summary>
        [DispId(0x60010000)]
        string ID { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Name { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In] bool bRecycle);

        /// <summary>
        /// The DispId prefix moves from 0x6001 to 0x6002 here, starting the next group of slots.
        /// LastMod and IsEditable sit before Clear in the vtable, so Clear's slot depends on both
        /// staying put.
        /// </summary>
        [DispId(0x60020000)]
        string LastMod { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60020001)]
        bool IsEditable { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// Looks up one relationship by a UID object. The overload below it instead takes both ends
        /// of the link.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationship GetRelationship([In, MarshalAs(UnmanagedType.Interface)] UID ipUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationship GetRelationshipByEntryAndFile([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry pPCatEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pCKBFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationshipCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationshipCollection GetRelationshipsByEntry([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationshipCollection GetRelationshipsByCKBFile([In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
        /// <summary>
        /// Both arguments are marked In, so nothing is copied back to the caller's references after
        /// the call. The new relationship comes back as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryFileRelationship CreateEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipEntry, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile ipFile);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntryFileRelationship([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryFileRelationship ipRelationship);
    }
}
