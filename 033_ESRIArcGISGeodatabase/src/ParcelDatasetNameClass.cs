/*
 * Gives managed code a creatable COM name object. Its properties are set through IDatasetName or
 * IDatasetName2, it is saved to and loaded from an IStream through IPersistStream, and Open
 * returns the object it names. Every member is an InternalCall extern, so all state lives in the
 * native object. IDatasetName and IDatasetName2 both declare Name, Type, Category, WorkspaceName
 * and SubsetNames, so each of these is implemented twice explicitly. A caller picks one set
 * through the interface it casts to.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// With ComImport, constructing this class with new asks COM to create the object registered
	/// under this Guid, and FCanCreate marks it creatable in the type library.
	/// </summary>
	[Guid("80A8C846-B5B6-4473-967D-234ABA5F833C")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ParcelDatasetNameClass : ParcelDatasetName, IParcelDatasetName, IName, IDatasetName, IDatasetName2, IPersist, IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, IDocumentVersionSupportGEN
	{
		#region ParcelDatasetName Members

		/// <summary>
		/// NameString is a read-write BSTR property declared public, so it can be used without a
		/// cast.
		/// </summary>
		public virtual extern string NameString
		{
			[return:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param:In]
			[param:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Open's result is marshaled as IUnknown into a plain object, so the caller must cast it
		/// to the interface it needs.
		/// </summary>
		[return:MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Open();

		/// <summary>
		/// The IDatasetName2 members are explicit, so they are reached only through an
		/// IDatasetName2 reference.
		/// </summary>
		extern string IDatasetName2.Name
		{
			[return:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param:In]
			[param:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern esriDatasetType IDatasetName2.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern string IDatasetName2.Category
		{
			[return:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param:In]
			[param:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// WorkspaceName is set and read as an IWorkspaceName interface pointer, not as a string.
		/// </summary>
		extern IWorkspaceName IDatasetName2.WorkspaceName
		{
			[return:MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param:In]
			[param:MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		extern IEnumDatasetName IDatasetName2.SubsetNames
		{
			[return:MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// GetClassID is declared both as a public member and as an explicit IPersistStream member
		/// with the same signature, so each interface gets its own binding.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		/// <summary>
		/// Load reads from the stream the state that Save writes. fClearDirty is an int flag, and a
		/// nonzero value asks the object to reset its dirty state after saving, as IPersistStream
		/// defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// GetSizeMax reports, as an unsigned 64-bit structure through an out parameter, an upper
		/// bound on the bytes Save will write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		/// <summary>
		/// Both members take an elteLixVersion value. ConvertToSupportedObject's result is
		/// marshaled as UnmanagedType.Struct, which is a VARIANT, so it arrives as whatever managed
		/// type the variant maps to.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return:MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);

		#endregion

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Metadata is a read-write property set, and its setter passes the value in as an
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
