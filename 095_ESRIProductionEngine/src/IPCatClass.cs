/*
 * Declares the COM vtable interface for a native product-class entry, exposing its base identity
 * and entry members, its parent solution, query and extent flags, product and template files,
 * default model and class versions, and create, look-up and delete operations for its series and
 * class versions. Each member maps to one native slot, with read-write properties taking two, so
 * the declaration order is the contract. The series and class-version methods pair up: a Get call
 * finds an existing child, a Create call adds one, and a Delete call removes one passed in by the
 * caller.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using ESRI.ArcGIS.esriSystem;

    /// <summary>
    /// Calls bind by vtable position, so the order below must match the native interface; the Guid
    /// is what QueryInterface uses to obtain this interface from an object.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("83165FC3-4713-4552-BA9D-8E1DCDC13108")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IPCatClass : IPCatEntry
    {
        /// <summary>
        /// The base members are redeclared here because IUnknown interface inheritance in C# does
        /// not carry their slots over.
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
        string LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [DispId(0x60070000)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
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
        ICKBFileCollection RelatedFiles { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsVisibleForUser([In, MarshalAs(UnmanagedType.Interface)] ICKBUser pCKBUser, [In, MarshalAs(UnmanagedType.Interface)] IPCatPermissionManager pPermissionManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        pcatEntryCompare CompareTo([In, MarshalAs(UnmanagedType.Interface)] IPCatEntry ipPCatEntry);
        /// <summary>
        /// ParentSolution is read-only, so a class cannot be moved to another solution through this
        /// interface.
        /// </summary>
        [DispId(0x60090000)]
        IPCatSolution ParentSolution { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60090001)]
        bool UseGeographicExtent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(0x60090003)]
        bool UseRelationalQuery { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }

        /// <summary>
        /// ProductXML and TemplateMXD exchange ICKBFile interface pointers, not paths, so a file
        /// object must be obtained before it can be assigned.
        /// </summary>
        [DispId(0x60090005)]
        ICKBFile ProductXML { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60090007)]
        ICKBModelVersion DefaultDataModelVersion { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x60090009)]
        IPCatClassVersion DefaultClassVersion { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x6009000b)]
        ICKBFile TemplateMXD { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// CopyClass sends the new name as a BSTR and returns the copy as an IPCatClass; it sits
        /// between the file properties and the series members, so its slot position matters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatClass CopyClass([In, MarshalAs(UnmanagedType.BStr)] string sNewName);
        [DispId(0x6009000e)]
        IPCatSeriesCollection RelatedSeries { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatSeries GetSeriesById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatSeries GetSeriesByName([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// CreateSeries marshals name and description as BSTRs, visibility as a bool, and the entry
        /// type and template file as interface pointers, returning the new series.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatSeries CreateSeries([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.BStr)] string sDescription, [In] bool bVisible, [In, MarshalAs(UnmanagedType.Interface)] IPCatEntryType pPCatEntryType, [In, MarshalAs(UnmanagedType.Interface)] ICKBFile pTemplateMxd);
        /// <summary>
        /// DeleteSeries takes the descendants flag first, then the series, then an ArcGIS
        /// ITrackCancel that the caller supplies for progress and cancellation during a possibly
        /// long deletion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSeries([In] bool bDeleteDescendants, [In, MarshalAs(UnmanagedType.Interface)] IPCatSeries pPCatSeries, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel pTrackCancel);
        [DispId(0x60090013)]
        IPCatClassVersionCollection RelatedClassVersions { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatClassVersion GetClassVersionById([In, MarshalAs(UnmanagedType.Interface)] UID pUID);
        /// <summary>
        /// GetClassVersionByVersion passes the version data by value as an input, so the caller's
        /// value is not changed by the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatClassVersion GetClassVersionByVersion([In] tagCDBVersionData oCDBVersionData);
        /// <summary>
        /// CreateClassVersion pairs that version data with a date string and a comment, both sent
        /// as BSTRs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IPCatClassVersion CreateClassVersion([In] tagCDBVersionData oCDBVersionData, [In, MarshalAs(UnmanagedType.BStr)] string sVersionDate, [In, MarshalAs(UnmanagedType.BStr)] string sComment);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteClassVersion([In, MarshalAs(UnmanagedType.Interface)] IPCatClassVersion pPCatClassVersion);

        /// <summary>
        /// ConfigurationKeyword is write-only, so it takes one setter slot and its value cannot be
        /// read back here.
        /// </summary>
        [DispId(0x60090018)]
        string ConfigurationKeyword { [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }
}
