/*
 * Declares a .NET class bound to a COM class. Constructing it creates the COM object from the Guid
 * CLSID, and each extern member has no managed body: the runtime sends the call to that object
 * through the interface the member belongs to. Strings cross as BSTRs and interface-typed values
 * as COM interface pointers. Explicitly declared members can be reached only through a reference
 * of that interface type. Public members implicitly implement any listed interface member they
 * match that is not explicitly implemented. Because no member uses PreserveSig, a failing HRESULT
 * from any call surfaces as a managed exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// ComImport with Guid means that new goes through COM activation of that CLSID instead of a
	/// managed constructor. ClassInterfaceType.None exposes no generated class interface, so
	/// callers work through the listed interfaces.
	/// </summary>
	[ComImport()]
	[Guid("905CEC64-0B2C-11D4-A060-00C04F6BDD84")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class ObjectClassNameClass : ObjectClassName, ESRI.ArcGIS.esriSystem.IName, IDatasetName, ITableName, IObjectClassName, IModelInfo, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo, ESRI.ArcGIS.esriSystem.ISupportErrorInfo, ISQLPrivilege
	{
        /// <summary>
        /// This property can be reached only through an IName reference. The public get_NameString
        /// and set_NameString below are plain methods that can be called on the class directly.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public extern virtual void set_NameString([MarshalAs(UnmanagedType.BStr), In] string NameString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		public extern virtual string get_NameString();
		/// <summary>
		/// The result comes back as a raw IUnknown typed object. Callers cast it to the interface
		/// they need, which performs a QueryInterface and throws InvalidCastException if the
		/// interface is not supported.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public extern virtual object Open();
		/// <summary>
		/// IPersistStream.GetClassID is implemented explicitly below, so this public GetClassID is
		/// the one that answers for IPersist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Load([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM BOOL passed as an int. Any nonzero value asks the object to reset
		/// its dirty state after writing to pstm.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Save([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports, through the out struct, the upper bound in bytes of what Save would write.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Synchronize([In] esriMetadataSyncAction action, [In] int interval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void InterfaceSupportsErrorInfo([In] ref Guid riid);
		/// <summary>
		/// withGrant has no MarshalAs, so COM interop passes it as a VARIANT_BOOL. privileges
		/// travels as a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Grant([MarshalAs(UnmanagedType.BStr), In] string UserName, [In] int privileges, [In] bool withGrant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public extern virtual void Revoke([MarshalAs(UnmanagedType.BStr), In] string UserName, [In] int privileges);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type and SubsetNames have getters only, so these values can be read through IDatasetName
		/// but not assigned.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
	    /// <summary>
	    /// This property is public and read-only, so it serves any listed interface that declares a
	    /// property with this name and type.
	    /// </summary>
	    public virtual extern int SQLPrivileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

        extern string IModelInfo.ModelName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// The property set goes in both directions as an interface pointer, not as a copy of its
        /// entries.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
