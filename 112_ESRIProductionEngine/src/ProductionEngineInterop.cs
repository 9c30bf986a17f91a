/*
 * Declares managed wrappers for COM classes of a production engine so that .NET code can create
 * them with new and call them through their interfaces. Each class is marked ComImport with a
 * class GUID, so constructing one asks COM to instantiate that CLSID. Every member is extern and
 * has no managed body, so the runtime forwards each call to the native object. Strings cross the
 * boundary as BSTRs and object arguments as COM interface pointers. The two command classes share
 * Execute, Rollback and Initialize members, and the CDB classes expose metadata records, some with
 * settable fields, plus indexed collections of those records.
 */
namespace ESRI.Production.Engine
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using ESRI.ArcGIS.esriSystem;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
   /// <summary>
   /// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
   /// object only through the interfaces it lists. FCanCreate marks the class as creatable, so new
   /// can instantiate it.
   /// </summary>
   [ComImport, Guid("57492869-663E-4fda-BCB6-74A900EBD22D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class BatchCheckinProductCommandClass : BatchCheckinProductCommand, IMVPCommand, IBatchCheckinProductCommand
    {
        /// <summary>
        /// The messages object and the cancel tracker are passed as COM interface pointers, and all
        /// of the work runs natively. A failing HRESULT from the native call reaches managed
        /// callers as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rollback();
        /// <summary>
        /// Eight inputs are passed straight through: three interface pointers, the resolve option
        /// enum by value, the comment as a BSTR, and three flags. The same eight-argument shape
        /// appears in the checkout class as its explicit IMVPCommand.Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [MarshalAs(UnmanagedType.Interface), In] IPCatInfoExtension ipPCatInfoExtension, [MarshalAs(UnmanagedType.Interface), In] IPCatProductCollection ipPCatProduct, [In] productionCheckinResolveOptions enumResolveConflicts, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);
    }

   /// <summary>
   /// Has the same attribute set and the same Execute and Rollback shape as the check-in command.
   /// Its public Initialize has a different parameter list, shown below.
   /// </summary>
   [ComImport, Guid("F136F771-5669-4393-ABCE-A71C54BA63FB"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class BatchCheckoutProductCommandClass : BatchCheckoutProductCommand, IMVPCommand, IBatchCheckoutProductCommand
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Execute([In, MarshalAs(UnmanagedType.Interface)] IGPMessages ipGPMessages, [In, MarshalAs(UnmanagedType.Interface)] ITrackCancel ipTrackCancel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Rollback();
        /// <summary>
        /// This five-argument form takes a checkout location string and one overwrite flag. A
        /// caller holding the class or an IBatchCheckoutProductCommand reference reaches this
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [In, MarshalAs(UnmanagedType.Interface)] IPCatInfoExtension ipPCatInfoExtension, [In, MarshalAs(UnmanagedType.Interface)] IPCatProductCollection ipProductCollection, [MarshalAs(UnmanagedType.BStr), In] string bstrCheckoutLocation, [In] bool vblnOverWrite);
        /// <summary>
        /// Binds the IMVPCommand slot explicitly, so a caller holding an IMVPCommand reference must
        /// pass all eight check-in style arguments, not the five-argument checkout form. This
        /// member cannot be called through a class-typed reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMVPCommand.Initialize([In, MarshalAs(UnmanagedType.Interface)] IProductLibrary ipProductLibrary, [MarshalAs(UnmanagedType.Interface), In] IPCatInfoExtension ipPCatInfoExtension, [MarshalAs(UnmanagedType.Interface), In] IPCatProductCollection ipPCatProduct, [In] productionCheckinResolveOptions enumResolveConflicts, [MarshalAs(UnmanagedType.BStr), In] string bstrComment, [In] bool blnOverWriteVersion, [In] bool blnKeepCheckedOut, [In] bool blnKeepLocalCopy);
    }

    /// <summary>
    /// A relationship record that carries ICDBObject-style audit fields plus three settable UID
    /// links.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("44243959-D9A5-4365-8E24-4A5AC646D4F9")]
    public class CDBRelationshipClass : CDBRelationship, ICDBObject, ICDBRelationship
    {
        /// <summary>
        /// These explicit ICDBRelationship members are used when a caller holds an ICDBRelationship
        /// reference. The public virtual members further down serve class-typed references, and
        /// both sets forward to the same native object.
        /// </summary>
        extern UID ICDBRelationship.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string ICDBRelationship.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBRelationship.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBRelationship.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBRelationship.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Takes the other object as an ICDBObject pointer, so any CDB object can be compared here,
        /// not only relationships.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBRelationship.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        public virtual extern UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// ToolID, OriginID and DestID are the only writable members of this class. Their setters
        /// marshal the UID as an interface pointer.
        /// </summary>
        public virtual extern UID ToolID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern UID OriginID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: MarshalAs(UnmanagedType.Interface)] set;
        }
        public virtual extern UID DestID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
            [param: MarshalAs(UnmanagedType.Interface)] set;
        }
    }

   /// <summary>
   /// A read-only collection wrapper that offers only Count and indexed Item. Unlike the command
   /// classes, it has no FCanCreate flag in its attributes.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None), Guid("BB81C7E2-8D90-48f1-8284-FF98F2F48E47"), ComImport]
    public class CDBRelationshipCollectionClass : CDBRelationshipCollection, ICDBObjectCollection, ICDBRelationshipCollection
    {
        /// <summary>
        /// Count appears twice, once bound explicitly to ICDBRelationshipCollection and once as a
        /// public member. Both read the same native value.
        /// </summary>
        extern int ICDBRelationshipCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int Count
        {
            get;
        }
        /// <summary>
        /// The index goes across as a plain 32-bit int. There is no managed body, so the native
        /// object alone decides which indexes are valid and what an out-of-range index does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBRelationship Item([In] int lIndex);
    }

   /// <summary>
   /// Implements both ICDBVersion and ICDBToolVersion, and each of them gets its own explicit
   /// copies of ID, Creator, CreationDate, Editor, LastMod and IsEqual. The public members serve
   /// class-typed callers.
   /// </summary>
   [ClassInterface(ClassInterfaceType.None), Guid("4EAE8B51-918A-459F-9959-B5D147A02C62"), ComImport]
    public class CDBToolVersionClass : CDBToolVersion, ICDBObject, ICDBVersion, ICDBToolVersion
    {
        extern UID ICDBVersion.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string ICDBVersion.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBVersion.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBVersion.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBVersion.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBVersion.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// The version data struct is passed by value in both directions; the setter is marked In,
        /// so nothing is copied back to the caller.
        /// </summary>
        extern tagCDBVersionData ICDBToolVersion.Version
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        extern string ICDBToolVersion.VersionDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string ICDBToolVersion.Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Compares against another version object, while CompareToVersionData compares against a
        /// raw struct. Both return a cdbVOCompare value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbVOCompare ICDBToolVersion.CompareToVersion([MarshalAs(UnmanagedType.Interface), In] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern cdbVOCompare ICDBToolVersion.CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ICDBToolVersion.GetVersionString();
        /// <summary>
        /// These second explicit copies bind the ICDBToolVersion slots, which are separate from the
        /// ICDBVersion slots above even though the names match.
        /// </summary>
        extern UID ICDBToolVersion.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string ICDBToolVersion.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBToolVersion.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBToolVersion.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string ICDBToolVersion.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBToolVersion.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        public virtual extern UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string Editor
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        public virtual extern string LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// Public counterpart of the explicit Version property. It has a getter and a setter, so
        /// callers can replace the whole struct value.
        /// </summary>
        public virtual extern tagCDBVersionData Version
        {
            get;
            set;
        }
        public virtual extern string VersionDate
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern string Comment
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare CompareToVersion([MarshalAs(UnmanagedType.Interface), In] ICDBVersion pCDBVersion);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare CompareToVersionData([In] tagCDBVersionData tCDBVersionData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersionString();
        /// <summary>
        /// Unlike the relationship class, ToolID has only a getter here. ToolLastMod, ComponentName
        /// and Extension, by contrast, have both getters and setters.
        /// </summary>
        public virtual extern UID ToolID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        public virtual extern string ToolLastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        /// <summary>
        /// Takes an ICDBToolVersion rather than an ICDBVersion, which narrows the comparison to
        /// tool versions, unlike CompareToVersion above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern cdbVOCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] ICDBToolVersion pCDBToolVersion);
        public virtual extern string ComponentName
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
        public virtual extern string Extension
        {
            [return: MarshalAs(UnmanagedType.BStr)] get;
            [param: MarshalAs(UnmanagedType.BStr)] set;
        }
    }

    /// <summary>
    /// Mirrors the relationship collection, but its items are ICDBToolVersion. Again only Count and
    /// indexed Item are offered.
    /// </summary>
    [Guid("884C8FA6-F0A2-46B3-BBDF-77E098BC6EFB"), ClassInterface(ClassInterfaceType.None), ComImport]
    public class CDBToolVersionCollectionClass : CDBToolVersionCollection, ICDBObjectCollection, ICDBToolVersionCollection
    {
        /// <summary>
        /// The explicit Count serves ICDBToolVersionCollection references, and the public Count
        /// below serves class-typed references.
        /// </summary>
        extern int ICDBToolVersionCollection.Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        public virtual extern int Count
        {
            get;
        }
        /// <summary>
        /// The item comes back as an interface pointer wrapped for managed use. Index checking
        /// happens only in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICDBToolVersion Item([In] int lIndex);
    }
}
