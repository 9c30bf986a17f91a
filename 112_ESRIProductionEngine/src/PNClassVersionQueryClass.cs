#pragma warning disable 1591

namespace ESRI.Production.Engine
{
    using ESRI.ArcGIS.esriSystem;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID makes creating the class create the COM class registered under that
    /// GUID. ClassInterfaceType.None means no automatic class interface is generated, so clients
    /// work through the listed interfaces, and FCanCreate marks the class as creatable.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("926C63A3-056F-4571-87B2-DD23F197A37F"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class PNClassVersionQueryClass : PNClassVersionQuery, ICDBObject, IPNQuery, IPNClassVersionQuery
    {
        /// <summary>
        /// The identifier comes back as a UID object marshalled as a COM interface pointer, not as
        /// a string or number.
        /// </summary>
        public virtual extern UID ID
        {
            [return: MarshalAs(UnmanagedType.Interface)] get;
        }
        /// <summary>
        /// Creator, CreationDate, Editor and LastMod arrive as BSTRs converted to .NET strings.
        /// CreationDate and LastMod are plain strings here, so any parsing into a date value is
        /// left to the caller.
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
        /// IsEqual receives the other ICDBObject as an interface pointer, and the comparison itself
        /// runs inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// The explicit IPNQuery members repeat the public ones so that code holding an IPNQuery
        /// reference dispatches to the COM object through that interface. InternalCall with
        /// MethodCodeType.Runtime means the runtime supplies each body.
        /// </summary>
        extern UID IPNQuery.ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNQuery.Creator
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPNQuery.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNQuery.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPNQuery.LastMod
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPNQuery.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// The same identity and audit members are declared again for callers that hold an
        /// IPNClassVersionQuery reference.
        /// </summary>
        extern UID IPNClassVersionQuery.ID
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNClassVersionQuery.Creator
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNClassVersionQuery.CreationDate
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        extern string IPNClassVersionQuery.Editor
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        extern string IPNClassVersionQuery.LastMod
        {
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern bool IPNClassVersionQuery.IsEqual([In, MarshalAs(UnmanagedType.Interface)] ICDBObject pCDBObject);
        /// <summary>
        /// SQLStatement has both a getter and a setter but no public counterpart, so it can be read
        /// or assigned only through an IPNClassVersionQuery reference. The value crosses as an
        /// interface pointer in both directions.
        /// </summary>
        extern IPLTSSQLStatement IPNClassVersionQuery.SQLStatement
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Ties the query to a class version dataset relationship. Like SQLStatement, it can be
        /// read or set only via the IPNClassVersionQuery interface.
        /// </summary>
        extern IPCatClassVersionDatasetRelationship IPNClassVersionQuery.ClassVersionDataset
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
        /// <summary>
        /// SeriesType, ProductType, InstanceType and AOIType are public read/write properties. They
        /// match the four IPCatEntryType arguments of the manager's CreateClassVersionQuery and
        /// GetClassVersionQueriesByTypes.
        /// </summary>
        public virtual extern IPCatEntryType SeriesType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType ProductType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType InstanceType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
        public virtual extern IPCatEntryType AOIType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }
    }
}
