/*
 * Declares the COM vtable interface through which .NET code reads and edits one area-of-interest
 * entry held by native code: its identity and audit strings, naming, parent links, visibility,
 * verification and data flags, geometry, three scales and its type, plus copying it under a new
 * name. Every call goes straight to the native object behind the runtime-callable wrapper. A C#
 * base-interface list does not extend an IUnknown vtable, so the members of the base levels are
 * repeated here, ahead of the AOI-specific ones, in slot order.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geometry;

    /// <summary>
    /// ComImport with InterfaceIsIUnknown makes the runtime call members by vtable position, not by
    /// name or DispId, so this declaration order must match the native interface exactly;
    /// inserting, removing or reordering a member sends every later call to the wrong native
    /// method.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("102F62D8-DFD0-488F-9E2C-2EA45D5BD33C")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatAOI : IPCatEntry
    {
        /// <summary>
        /// The five read-only members of this first DispId group each take one getter slot; BSTR
        /// results are converted to managed strings by the marshaler.
        /// </summary>
        [DispId(0x60060000)]
        UID ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60060001)]
        string Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60060002)]
        string CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60060003)]
        string Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x60060004)]
        string LastMod { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// IsEqual has no DispId but still occupies its own slot here, and accepts any ICDBObject,
        /// not only another AOI.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(0x60070000)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// A read-write property takes two slots and a read-only one takes one, which matches the
        /// DispId step of two from Alias to Description.
        /// </summary>
        [DispId(0x60070001)]
        string Alias { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60070003)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x60080000)]
        IPCatEntry ParentEntry { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60080001)]
        IPCatID PCatID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x60080002)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60080004)]
        ICKBFileCollection RelatedFiles { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// The AOI-specific group begins here; its DispIds also advance by two per read-write
        /// property, from 0x60090000 up to 0x6009000e for AOIType.
        /// </summary>
        [DispId(0x60090000)]
        IPCatInstance ParentInstance { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x60090002)]
        bool Verified { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60090004)]
        bool UseData { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60090006)]
        IGeometry Shape { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60090008)]
        double MapScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6009000a)]
        double ReferenceScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6009000c)]
        double CompilationScale { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x6009000e)]
        IPCatEntryType AOIType { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

        /// <summary>
        /// CopyAOI sends the new name as a BSTR and is the last slot, so members can only be added
        /// after it without shifting existing ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPCatAOI CopyAOI([In, MarshalAs(UnmanagedType.BStr)] string sNewName);
    }
}
