/*
 * Gives managed code a COM parcel dataset object, and no logic runs in C#. Every member is an
 * extern stub marked InternalCall, so the runtime forwards each call through the class's COM
 * interfaces to the native object identified by the Guid below. Strings cross as BSTRs, and object
 * arguments and results cross as COM interface pointers, as the MarshalAs attributes say. Members
 * declared public virtual can be called on the class directly. Explicitly implemented ones, such
 * as IParcelDataset.Name, IDataset.Name, Type, FullName, Extent and SpatialReference, need a cast
 * to their interface first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport binds the class to the COM class with this Guid, and ClassInterfaceType.None keeps
	/// the runtime from generating a class interface, so COM sees only the listed interfaces.
	/// Unlike the name and factory classes in this library, no TypeLibType FCanCreate flag is set
	/// here.
	/// </summary>
	[Guid("949841F8-2C75-4BC4-8E19-C0B56B476BFE")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class ParcelDatasetClass : ParcelDataset, IConnectionPointContainer, IDataset, IGeoDataset, IParcelDataset, IParcelDatasetSchemaEdit, IDatasetComponent, IDatasetEdit, ISchemaLock, IVersionedObject, IMetadata, IMetadataEdit
	{
	    /// <summary>
	    /// Subsets is implemented explicitly, so a caller reaches it only through an IDataset
	    /// reference, and it comes back as an enumeration interface.
	    /// </summary>
	    extern ESRI.ArcGIS.Geodatabase.IEnumDataset ESRI.ArcGIS.Geodatabase.IDataset.Subsets { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// Unlike most string members here, BrowseName carries no BStr attribute, so it relies on
        /// default string marshaling for both get and set.
        /// </summary>
        extern string ESRI.ArcGIS.Geodatabase.IDataset.BrowseName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		#region ParcelDataset Members

		/// <summary>
		/// EnumConnectionPoints and FindConnectionPoint return through out parameters rather than
		/// return values: the first gives every event source, the second only the one matching
		/// riid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EnumConnectionPoints([MarshalAs(UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FindConnectionPoint([In] ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IConnectionPoint ppCP);

		/// <summary>
		/// CanCopy, CanDelete and CanRename each pair with the operation that follows them, so a
		/// caller can test an operation before attempting it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanCopy();

		/// <summary>
		/// Copy takes the new name as a BSTR and the target workspace as an interface pointer, and
		/// it returns the copy as an IDataset.
		/// </summary>
		[return:MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IDataset Copy([In][MarshalAs(UnmanagedType.BStr)] string copyName, [In][MarshalAs(UnmanagedType.Interface)] IWorkspace copyWorkspace);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool CanRename();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// IParcelDataset.Name is read-only and separate from the explicit IDataset.Name below, so
		/// the interface used for the cast decides which getter runs.
		/// </summary>
		extern string IParcelDataset.Name
		{
			[return:MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The new schema arrives as an IDEParcelDataset data element interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UpdateSchema([In][MarshalAs(UnmanagedType.Interface)] IDEParcelDataset DataElement);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsBeingEdited();

		/// <summary>
		/// The lock level is an esriSchemaLock value, and GetCurrentSchemaLocks hands back the
		/// locks currently held as an enumerator through its out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ChangeSchemaLock([In] esriSchemaLock schemaLock);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetCurrentSchemaLocks([MarshalAs(UnmanagedType.Interface)] out IEnumSchemaLockInfo schemaLockInfo);

		/// <summary>
		/// RegisterAsVersioned takes only a flag, while the "3" variants add moveEditsToBase or
		/// compressDefault. SupportsMovingEditsToBase can be checked before passing true, and
		/// GetVersionRegistrationInfo reports both flags through out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterAsVersioned([In] bool isVersioned);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool SupportsMovingEditsToBase();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterAsVersioned3([In] bool moveEditsToBase);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnRegisterAsVersioned3([In] bool compressDefault);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVersionRegistrationInfo(out bool isRegistered, out bool isMovingEditsToBase);

		/// <summary>
		/// Synchronize takes an esriMetadataSyncAction and an int interval, both passed straight
		/// through to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		#endregion

		// IGeoDataset members, as callers in other parts implement them.
		extern ESRI.ArcGIS.Geometry.ISpatialReference IGeoDataset.SpatialReference { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Extent and SpatialReference are explicit getters that return interface pointers, so they
		/// are reached through IGeoDataset only.
		/// </summary>
		extern ESRI.ArcGIS.Geometry.IEnvelope IGeoDataset.Extent { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

		// IDataset members, as the interface declares them.
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDataset.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		// IDataset members, as the interface declares them.
		extern string IDataset.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; }
		extern ESRI.ArcGIS.esriSystem.IName IDataset.FullName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// Category, Workspace, Parent and IsRegisteredAsVersioned are public read-only getters
	    /// with no setter.
	    /// </summary>
	    public virtual extern string Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	    public virtual extern IWorkspace Workspace { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		public virtual extern ESRI.ArcGIS.Geodatabase.IDataset Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		public virtual extern bool IsRegisteredAsVersioned { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Metadata is readable and writable, and the setter passes the property set in as an
        /// interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
