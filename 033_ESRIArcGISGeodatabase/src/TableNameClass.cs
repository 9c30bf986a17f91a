/*
 * Wraps a native name object for a table, with every member forwarded by the CLR through
 * InternalCall to the COM coclass created from the CLSID below. The name can be read and set as a
 * string, saved to and loaded from a COM IStream, and opened, which returns an IUnknown. SQL
 * privileges can also be granted or revoked through it. Because the class implements IDatasetName,
 * an instance can be passed to TableNameSetClass.Add, which stores such names under string keys.
 */
using ESRI.ArcGIS.esriSystem;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// Unlike the other classes in this namespace, it carries TypeLibType FCanCreate, marking it
	/// creatable in the type library.
	/// </summary>
	[Guid("06783db1-e5ee-11d1-b0a2-0000f8780820")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TableNameClass : TableName, ESRI.ArcGIS.esriSystem.IName, IDatasetName, ITableName, IObjectClassName, IModelInfo, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ISQLPrivilege
	{
        /// <summary>
        /// IName.NameString is explicit. The public get_NameString and set_NameString below are
        /// separate SpecialName accessors.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The opened object comes back as IUnknown inside an object, so callers cast it to the
		/// interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		/// <summary>
		/// Public GetClassID implicitly implements the IPersist member. IPersistStream has its own
		/// explicit GetClassID below, so the two are separate native entries.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		/// <summary>
		/// SpecialName marks these as property accessors. The setter takes a BSTR and the getter
		/// returns one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_NameString([In][MarshalAs(UnmanagedType.BStr)] string NameString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NameString();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads and Save writes through a COM IStream. Save's fClearDirty is passed as an
		/// int, not a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// The size comes back in an _ULARGE_INTEGER out struct, the unsigned 64-bit COM type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);

		/// <summary>
		/// privileges is a plain int in both Grant and Revoke, and Revoke has no withGrant flag.
		/// SQLPrivileges below reads an int of the same type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Grant([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges, [In] bool withGrant);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Revoke([In][MarshalAs(UnmanagedType.BStr)] string UserName, [In] int privileges);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type and SubsetNames are read-only. Name, Category and WorkspaceName have setters.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    public virtual extern int SQLPrivileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// ModelName can be read and written through IModelInfo, as a BSTR in both directions.
        /// </summary>
        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Metadata is public, with get and set, and crosses as an IPropertySet interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
