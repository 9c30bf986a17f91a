/*
 * Gives .NET code access to a native COM name object for a network dataset through extern
 * InternalCall stubs. A name holds a dataset's identity (name, category, workspace name) without
 * opening it, and Open returns the dataset as an untyped IUnknown object. IPersist and
 * IPersistStream let the name be saved to and loaded from a COM stream, and IMetadata and
 * IMetadataEdit expose its metadata.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geodatabase
{
	/// <summary>
	/// FCanCreate marks the coclass as creatable, so a name object can be made with new and then
	/// filled in through the name properties.
	/// </summary>
	[ComImport,
	ClassInterface(ClassInterfaceType.None),
	TypeLibType(TypeLibTypeFlags.FCanCreate),
	Guid("8167FE6A-E992-4ECB-B6AE-E5DFE4655247")]
	public class NetworkDatasetNameClass : NetworkDatasetName, INetworkDatasetName, IName, IDatasetName, IDatasetName2, IPersist, IPersistStream, IMetadata, IMetadataEdit, INativeTypeInfo
	{
        /// <summary>
        /// Explicit IName.NameString property; the public get_NameString and set_NameString methods
        /// below give the same accessors without an interface cast.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] virtual public extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);
		[MethodImpl(MethodImplOptions.InternalCall), SpecialName] [return: MarshalAs(UnmanagedType.BStr)] virtual public extern string get_NameString();
		/// <summary>
		/// Returns the opened object as IUnknown, so callers cast it to the interface they need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IUnknown)] virtual public extern object Open();
		/// <summary>
		/// IDatasetName2 and IDatasetName each get their own explicit property set, so which
		/// accessor runs depends on the interface the caller holds.
		/// </summary>
		extern string IDatasetName2.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern esriDatasetType IDatasetName2.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName2.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern IWorkspaceName IDatasetName2.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern IEnumDatasetName IDatasetName2.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// GetClassID exists twice, once public for IPersist and once explicit for IPersistStream;
		/// both return the class ID through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)] extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void IsDirty();
		/// <summary>
		/// Load and Save take a COM IStream; Save's integer fClearDirty flag tells whether to clear
		/// the dirty state after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		/// <summary>
		/// Reports the maximum save size as a _ULARGE_INTEGER through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// Synchronizes metadata with the given action and integer interval.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)] virtual public extern void Synchronize([In] esriMetadataSyncAction action, [In] int interval);

		// IDatasetName members, as callers in other parts implement them.
		extern string IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// Type is read-only, while Name, Category and WorkspaceName can be set.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern string IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Read-write metadata, exchanged as a property set interface.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
