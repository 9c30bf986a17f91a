/*
 * Gives managed code access to a native COM manager of catalog entry types. It starts with the
 * same leading members as the file relationship manager: ID, Name, Store, Cancel, Initialize,
 * Shutdown, Refresh, LastMod, IsEditable and Clear. It then adds lookups by UID and by class
 * version, with an optional level, plus creation and deletion. Calls bind by vtable slot in
 * declaration order, so the shared leading members must stay ahead of the type-specific ones.
 * Results come back as IPCatEntryType objects, either singly or in an IPCatEntryTypeCollection.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2DF44B75-9FAF-4492-8BBB-A2B43A3B0582"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), ComImport]
    public interface IPCatEntryTypeManager : ICDBManager
    {
        [DispId(0x60010000)]
        string ID { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60010001)]
        string Name { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Store();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Cancel();
        /// <summary>
        /// The product environment goes in as an interface pointer marked In only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductEnvironment pProductEnvironment);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Shutdown();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh([In] bool bRecycle);

        [DispId(0x60020000)]
        string LastMod { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Second member of the 0x6002 group; Clear's vtable slot follows it directly.
        /// </summary>
        [DispId(0x60020001)]
        bool IsEditable { [SpecialName, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Clear();
        /// <summary>
        /// Takes the key as a UID interface, not a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryType GetEntryType([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryTypeCollection GetAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryTypeCollection GetRelatedEntryTypes([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        /// <summary>
        /// Same class-version lookup as the method above, plus a pcatEntryLevel argument that
        /// crosses as the enum's underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryTypeCollection GetRelatedEntryTypesByLevel([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion, [In] pcatEntryLevel ePCatEntryLevel);
        /// <summary>
        /// Arguments map in order to name, description, level and class version. Swapping the two
        /// strings raises no type error but sends each to the wrong native parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatEntryType CreateEntryType([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] pcatEntryLevel ePCatEntryLevel, [In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);
        /// <summary>
        /// Takes the entry type object itself, not its UID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteEntryType([In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType);
    }
}
