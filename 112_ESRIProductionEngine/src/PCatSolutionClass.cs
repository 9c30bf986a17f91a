/*
 * Exposes a production catalog solution COM object to managed code. The class is marked ComImport
 * with a fixed CLSID, and every member is an extern accessor or method flagged InternalCall, so no
 * managed logic runs here and each call goes to the underlying COM object. The same catalog data
 * (identifier, creator, dates, name, alias, description, visibility) can be reached through the
 * class itself and through explicit implementations of ICDBNamedObject, IPCatEntry and
 * IPCatSolution. Callers holding any of those interface references therefore reach one object.
 * Solution-specific members cover the AOI spatial reference, file storage settings, copying, and
 * the creation, lookup and deletion of related classes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.Geometry;

namespace ESRI.Production.Engine
{
    /// <summary>
    /// ComImport with this Guid makes the runtime create the COM object registered under that CLSID
    /// when the class is instantiated. ClassInterfaceType.None generates no class interface, so
    /// only the listed interfaces describe the object to COM.
    /// </summary>
    [ComImport]
    [Guid("DD123270-9B0C-4594-B5CC-2A922671D569")]
    [ClassInterface(ClassInterfaceType.None)]
    public class PCatSolutionClass : PCatSolution, ICDBObject, ICDBNamedObject, IPCatEntry, IPCatSolution
    {
        /// <summary>
        /// The read-only identifier is returned as a UID interface pointer. The public virtual
        /// members from here to IsEqual implement ICDBObject, because that interface has no
        /// explicit implementation in this class.
        /// </summary>
        public virtual extern UID ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Creator, CreationDate, Editor and LastMod are get-only strings marshalled as BSTRs.
        /// Dates come back as text rather than DateTime, so any parsing falls to the caller.
        /// </summary>
        public virtual extern string Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        public virtual extern string LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Equality is decided by the COM object. The other object is passed In as an interface
        /// pointer, so nothing in managed code compares fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// Explicit ICDBNamedObject members repeat the ICDBObject surface and are forwarded to the
        /// COM object the same way. They can only be called through an ICDBNamedObject reference.
        /// </summary>
        extern UID ICDBNamedObject.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string ICDBNamedObject.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string ICDBNamedObject.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool ICDBNamedObject.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        /// <summary>
        /// Name has only a getter on every interface in this class, while Alias and Description
        /// also have setters.
        /// </summary>
        public virtual extern string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Alias and Description are read and written as BSTRs. The setter passes the value In, so
        /// nothing is returned to the caller through the parameter.
        /// </summary>
        public virtual extern string Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        public virtual extern string Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// IPCatEntry re-declares the base catalog properties, so each one gets its own explicit
        /// implementation here. Call them by casting to IPCatEntry.
        /// </summary>
        extern UID IPCatEntry.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string IPCatEntry.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatEntry.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatEntry.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatEntry.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPCatEntry.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        extern string IPCatEntry.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPCatEntry.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IPCatEntry.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Returns the containing catalog entry as an IPCatEntry interface pointer. There is no
        /// setter, so the parent cannot be changed through this property.
        /// </summary>
        public virtual extern IPCatEntry ParentEntry
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The catalog-specific identifier, returned as an IPCatID interface, is separate from the
        /// UID exposed by ID.
        /// </summary>
        public virtual extern IPCatID PCatID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Visible is a plain bool with a getter and setter and no MarshalAs attribute, so the
        /// runtime's default bool marshalling applies.
        /// </summary>
        public virtual extern bool Visible
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        /// <summary>
        /// Files attached to this entry come back as an ICKBFileCollection interface, which is
        /// read-only at the property level.
        /// </summary>
        public virtual extern ICKBFileCollection RelatedFiles
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The check needs both a user and a permission manager, each passed In as an interface
        /// pointer. The COM object computes the result from them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsVisibleForUser([MarshalAs(UnmanagedType.Interface), In] ICKBUser pCKBUser, [MarshalAs(UnmanagedType.Interface), In] IPCatPermissionManager pPermissionManager);
        /// <summary>
        /// Returns a pcatEntryCompare enumeration value, not an int, so callers branch on named
        /// results instead of sign.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern pcatEntryCompare CompareTo([MarshalAs(UnmanagedType.Interface), In] IPCatEntry ipPCatEntry);
        /// <summary>
        /// Explicit IPCatSolution members cover the full inherited entry surface again. This lets
        /// calls made through an IPCatSolution reference bind to this class.
        /// </summary>
        extern UID IPCatSolution.ID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern string IPCatSolution.Creator { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatSolution.CreationDate { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatSolution.Editor { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatSolution.LastMod { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPCatSolution.IsEqual([MarshalAs(UnmanagedType.Interface), In] ICDBObject pCDBObject);
        extern string IPCatSolution.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        extern string IPCatSolution.Alias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern string IPCatSolution.Description
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        extern IPCatEntry IPCatSolution.ParentEntry { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern IPCatID IPCatSolution.PCatID { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        extern bool IPCatSolution.Visible { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        extern ICKBFileCollection IPCatSolution.RelatedFiles { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPCatSolution.IsVisibleForUser([MarshalAs(UnmanagedType.Interface), In] ICKBUser pCKBUser, [MarshalAs(UnmanagedType.Interface), In] IPCatPermissionManager pPermissionManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern pcatEntryCompare IPCatSolution.CompareTo([MarshalAs(UnmanagedType.Interface), In] IPCatEntry ipPCatEntry);
        /// <summary>
        /// The area-of-interest spatial reference is read and written as an ICKBSpatialRef
        /// interface pointer.
        /// </summary>
        public virtual extern ICKBSpatialRef AOISpatialRef
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// UsesNetworkStorage and FileStoragePath are independent get/set properties on the
        /// solution. Nothing here keeps them consistent, so callers set both as needed.
        /// </summary>
        public virtual extern bool UsesNetworkStorage
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
        public virtual extern string FileStoragePath
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        /// <summary>
        /// Takes the new name as a BSTR and returns the copy as an IPCatSolution interface,
        /// separate from this instance.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPCatSolution CopySolution([MarshalAs(UnmanagedType.BStr), In] string sNewName);
        /// <summary>
        /// The classes that belong to this solution are returned as an IPCatClassCollection
        /// interface with no setter.
        /// </summary>
        public virtual extern IPCatClassCollection RelatedClasses
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Looks up a related class by its UID. GetClassByName offers the same lookup keyed by a
        /// BSTR name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IPCatClass GetClassById([MarshalAs(UnmanagedType.Interface), In] UID pUID);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPCatClass GetClassByName([MarshalAs(UnmanagedType.BStr), In] string sName);
        /// <summary>
        /// Creates a class in this solution from a name, description, visibility flag,
        /// geographic-extent flag and two ICKBFile inputs (a product XML and a template MXD). The
        /// new class is returned as an IPCatClass interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IPCatClass CreateClass([MarshalAs(UnmanagedType.BStr), In] string sName, [MarshalAs(UnmanagedType.BStr), In] string sDescription, [In] bool bVisible, [In] bool bUseGeographicExtent, [MarshalAs(UnmanagedType.Interface), In] ICKBFile pProductXML, [MarshalAs(UnmanagedType.Interface), In] ICKBFile pTemplateMxd);
        /// <summary>
        /// bDeleteDescendants comes first and decides whether dependents are removed along with
        /// pPCatClass. The ITrackCancel argument lets the caller supply the standard ArcObjects
        /// progress and cancel tracker for a long delete.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeleteClass([In] bool bDeleteDescendants, [MarshalAs(UnmanagedType.Interface), In] IPCatClass pPCatClass, [MarshalAs(UnmanagedType.Interface), In] ITrackCancel pTrackCancel);
    }
}
