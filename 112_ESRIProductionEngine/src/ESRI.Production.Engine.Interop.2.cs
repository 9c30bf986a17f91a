/*
 * Declares .NET wrappers for two COM classes so managed code can create and call them. The first
 * holds one model version: its identity and audit strings, version data, date and comment, and its
 * links to a model, a schema file and a workspace. The second is a collection of such versions
 * that offers only a count and lookup by index. No member has a managed body. The runtime routes
 * each extern accessor and method through COM to the native object, passing strings as BSTRs and
 * objects as interface pointers.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;

    /// <summary>
    /// ComImport with this Guid means that `new CKBModelVersionClass()` asks COM to create the
    /// object registered under that class id, and it throws at runtime if no such class is
    /// registered. With ClassInterfaceType.None no class interface is generated, so callers should
    /// reach the object through the interfaces listed here.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7C8452E5-01C7-4ECA-8A03-F92DB82B691A")]
    public class CKBModelVersionClass : CKBModelVersion, ICDBObject, ICDBVersion, ICKBModelVersion
    {
        /// <summary>
        /// The UID comes back as a COM interface pointer wrapped in a runtime callable wrapper. The
        /// property is read-only here, so the identity can only be set on the native side.
        /// </summary>
        public virtual extern UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        /// <summary>
        /// CreationDate and LastMod come back as BSTR strings, not DateTime, so any parsing or
        /// comparison of these dates is up to the caller.
        /// </summary>
        public virtual extern string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        public virtual extern string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        /// <summary>
        /// The argument travels one way as an interface pointer, and the native object alone
        /// decides what counts as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// These explicit ICDBVersion members mirror the public ones above. A call made through an
        /// ICDBVersion reference reaches the native object through that interface's own slots, not
        /// through the public virtual members.
        /// </summary>
        extern UID ICDBVersion.ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBVersion.Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBVersion.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBVersion.Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICDBVersion.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ICDBVersion.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// Version has both a getter and a setter. Its tagCDBVersionData value is passed to and
        /// from native code without MarshalAs, so its layout must match the native definition.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set;
        }
        /// <summary>
        /// VersionDate and Comment are writable, so a value assigned here is marshaled into a new
        /// BSTR for the native setter.
        /// </summary>
        public virtual extern string VersionDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern string Comment
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// These two overloads compare this version either against another version object or
        /// against raw version data. Both report the outcome as a cdbVOCompare value produced by
        /// native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        /// <summary>
        /// The returned text is built entirely by native code, so its format cannot be controlled
        /// from here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetVersionString();
        /// <summary>
        /// These explicit ICKBModelVersion members repeat the inherited ICDBVersion-style members
        /// and the version members for callers who hold an ICKBModelVersion reference.
        /// </summary>
        extern UID ICKBModelVersion.ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICKBModelVersion.Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICKBModelVersion.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICKBModelVersion.Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        extern string ICKBModelVersion.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool ICKBModelVersion.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        extern tagCDBVersionData ICKBModelVersion.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // With [In] the assigned version data is copied only into native code, so any change
            // the native setter makes is not copied back.
            [param: In]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        extern string ICKBModelVersion.VersionDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        extern string ICKBModelVersion.Comment
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern cdbVOCompare ICKBModelVersion.CompareToVersion([In, MarshalAs(UnmanagedType.Interface)] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern cdbVOCompare ICKBModelVersion.CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern string ICKBModelVersion.GetVersionString();
        /// <summary>
        /// Model links this version to its owning model object, and both the getter and setter
        /// marshal it as an interface pointer.
        /// </summary>
        public virtual extern ICKBModel Model
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// SchemaType is an enum passed as its integer value, so managed and native values must
        /// line up.
        /// </summary>
        public virtual extern ckbSchemaType SchemaType
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set;
        }
        /// <summary>
        /// Schema is the ICKBFile for this version's schema, and it can be read and replaced.
        /// </summary>
        public virtual extern ICKBFile Schema
        {
            [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        /// <summary>
        /// The ITrackCancel argument lets native code check for cancellation while it opens or
        /// resolves the workspace, which may be slow.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IWorkspace GetWorkspace([MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
        /// <summary>
        /// SetWorkspace takes an ICKBFile rather than an IWorkspace. The matching GetWorkspace
        /// therefore returns an object that native code derives from this file, not the object that
        /// was passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetWorkspace([MarshalAs(UnmanagedType.Interface), In] ICKBFile pCKBFile);
        /// <summary>
        /// CompareTo takes an ICKBModelVersion, while CompareToVersion takes an ICDBVersion. Pick
        /// the one that matches the interface you hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern cdbVOCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] ICKBModelVersion pCKBModelVersion);
        /// <summary>
        /// DisplayName is read-only and computed by the native object.
        /// </summary>
        public virtual extern string DisplayName
        {
            [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
    }

    /// <summary>
    /// ComImport class for the version collection, created through COM in the same way as the
    /// version class. The collection has no add or remove members here, so its contents are filled
    /// on the native side.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("5D16E712-369F-4A05-9026-A401916A1718")]
    public class CKBModelVersionCollectionClass : CKBModelVersionCollection, ICDBObjectCollection, ICKBModelVersionCollection
    {
        /// <summary>
        /// The public Count and the explicit ICKBModelVersionCollection.Count both forward to the
        /// native count. A loop over Item should use this value as its bound.
        /// </summary>
        public virtual extern int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get;
        }
        extern int ICKBModelVersionCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }
        /// <summary>
        /// Item is a plain method, not a C# indexer, so callers write `Item(i)` instead of `[i]`.
        /// The valid index range and what happens on an out-of-range index are both decided by the
        /// native collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ICKBModelVersion Item([In] int lIndex);
    }
}
