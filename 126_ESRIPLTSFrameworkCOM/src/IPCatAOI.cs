/*
 * Declares the COM view of a product-catalog area of interest, which is also an IPCatEntry. Its
 * members cover identity and audit fields, naming, and catalog placement: parent entry, catalog
 * ID, visibility and related files. The remaining methods check visibility for a given user,
 * compare the entry with another, and return a copy under a new name. Every call goes straight to
 * the native object at the slot its declaration order fixes.
 */
namespace ESRI.PLTS.Framework.COM
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("102F62D8-DFD0-488F-9E2C-2EA45D5BD33C"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPCatAOI : IPCatEntry
    {
        /// <summary>
        /// DispIds do not decide vtable slots; declaration order does. Adding a member anywhere but
        /// the end breaks every later call.
        /// </summary>
        [DispId(0x60010000)]
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60010001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x60010004)]
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Compares against any ICDBObject, not only another area of interest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);

        [DispId(0x60020000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Alias and Description have setters and Name does not, so through this interface only
        /// those two texts can be changed.
        /// </summary>
        [DispId(0x60020001)]
        string Alias { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60020003)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x60030000)]
        IPCatEntry ParentEntry { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x60030001)]
        IPCatID PCatID { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Visible is a plain flag with a setter; IsVisibleForUser below also takes a user and a
        /// permission manager.
        /// </summary>
        [DispId(0x60030002)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }

        [DispId(0x60030004)]
        ICKBFileCollection RelatedFiles { [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// The result is a pcatEntryCompare value, so callers compare it with that enum's members
        /// rather than with integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// The copy comes back typed as IPCatAOI, so it can be used through this same interface
        /// without a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI CopyAOI([In, MarshalAs(UnmanagedType.BStr)] string sNewName);
    }
}
