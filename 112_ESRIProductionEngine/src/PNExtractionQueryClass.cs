/*
 * Exposes a COM query object that ties a class-version-dataset relationship to an SQL statement
 * and an Override flag, and it carries read-only metadata: ID, creator, creation date, editor and
 * last modification. Every member is extern, so each read and write goes to the COM object. The
 * metadata getters and IsEqual are declared publicly and again as explicit IPNQuery and
 * IPNExtractionQuery implementations. ClassVersionDataset and SQLStatement can be read or set only
 * through an IPNExtractionQuery reference.
 */
namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FCanCreate marks the class creatable, so constructing it creates the COM object with this
    /// Guid.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("D45CE45F-16E9-4614-88C3-214AA234DAA2")]
    public class PNExtractionQueryClass : PNExtractionQuery, ICDBObject, IPNQuery, IPNExtractionQuery
    {
        /// <summary>
        /// ID comes back as an esriSystem UID interface and not as a string.
        /// </summary>
        public virtual extern UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// The creator, date, editor and modification getters return BSTRs converted to .NET
        /// strings. The dates therefore arrive as text, not as DateTime.
        /// </summary>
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
        /// <summary>
        /// These explicit IPNQuery getters answer calls made through an IPNQuery reference.
        /// </summary>
        extern UID IPNQuery.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        extern string IPNQuery.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNQuery.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNQuery.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNQuery.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// The same metadata is declared again for callers holding IPNExtractionQuery.
        /// </summary>
        extern string IPNExtractionQuery.CreationDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNExtractionQuery.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNExtractionQuery.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern string IPNExtractionQuery.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        extern UID IPNExtractionQuery.ID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Compares against any ICDBObject, and the COM object decides what counts as equal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPNQuery.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IPNExtractionQuery.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// There is no public counterpart, so setting this relationship requires an
        /// IPNExtractionQuery reference.
        /// </summary>
        extern IPCatClassVersionDatasetRelationship IPNExtractionQuery.ClassVersionDataset
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// Holds the query's SQL as an IPLTSSQLStatement interface, readable and settable only
        /// through IPNExtractionQuery.
        /// </summary>
        extern IPLTSSQLStatement IPNExtractionQuery.SQLStatement
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// The only settable public member, and both accessors forward to the COM object.
        /// </summary>
        public virtual extern bool Override { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
