/*
 * Wraps a schematic dataset name COM object for .NET, with no state in managed code; the runtime
 * forwards each extern InternalCall member to the COM object. A name can be built through
 * set_Name, set_Category and set_WorkspaceName or through set_NameString. It is written to an
 * IStream with Save, read back with Load, and turned into the object it names with Open. Metadata,
 * native type and SQL privilege members sit beside these on the same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// With ComImport and this Guid, new SchematicDatasetNameClass() has the runtime create the COM
	/// class; FCanCreate marks that class as creatable in the type library.
	/// </summary>
	[ComImport()]
	[Guid("333DAE77-1AEB-447D-8E83-FE043E84A671")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class SchematicDatasetNameClass : SchematicDatasetName, IName, IDatasetName, ISchematicDatasetName, IPersist, IPersistStream, 
		IMetadata, IMetadataEdit, INativeTypeInfo, ISQLPrivilege
	{
        /// <summary>
        /// NameString can be both read and set, so a name written as a string can be restored later
        /// through set_NameString.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		extern int ESRI.ArcGIS.Geodatabase.ISQLPrivilege.SQLPrivileges { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }

		/// <summary>
		/// Category, Name and WorkspaceName are settable through IDatasetName, while SubsetNames
		/// and Type are read-only.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_NameString([In][MarshalAs(UnmanagedType.BStr)] string NameString);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_NameString();
		/// <summary>
		/// Open returns an untyped object marshaled as IUnknown. The caller casts it to the
		/// interface it needs, and a cast the COM object does not support throws
		/// InvalidCastException.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object Open();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([In][MarshalAs(UnmanagedType.BStr)]string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern esriDatasetType get_Type();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Category([In][MarshalAs(UnmanagedType.BStr)]string Category);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IWorkspaceName get_WorkspaceName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_WorkspaceName([In][MarshalAs(UnmanagedType.Interface)]IWorkspaceName WorkspaceName);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IEnumDatasetName get_SubsetNames();
		/// <summary>
		/// GetClassID appears twice: this explicit form answers IPersistStream callers, and the
		/// public one below serves IPersist; both return the class id through an out Guid.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		/// <summary>
		/// Load reads the name's state from a COM IStream and is the counterpart of Save below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)]IStream pstm);
		/// <summary>
		/// fClearDirty is an int flag, not a bool, so callers pass a number to say whether the
		/// dirty state should be cleared after writing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)]IStream pstm, [In]int fClearDirty);
		/// <summary>
		/// Per the IPersistStream contract, GetSizeMax reports through the out struct the most
		/// bytes Save may need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern IPropertySet get_Metadata();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Metadata([In][MarshalAs(UnmanagedType.Interface)]IPropertySet PropertySet);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In]esriMetadataSyncAction action, [In]int interval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanEditMetadata();
		/// <summary>
		/// Returns the INativeType interface, the one SchematicDatasetNativeTypeClass implements.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern INativeType get_NativeType();
		/// <summary>
		/// get_SQLPrivileges, Grant and Revoke all carry privileges as the same int, so a value
		/// read here can be passed to the other two unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int get_SQLPrivileges();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Grant([In][MarshalAs(UnmanagedType.BStr)]string UserName, [In]int privileges, [In]bool withGrant);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Revoke([In][MarshalAs(UnmanagedType.BStr)]string UserName, [In]int privileges);

        /// <summary>
        /// Explicit IMetadata property, reachable only through an IMetadata reference; the public
        /// get_Metadata and set_Metadata above offer the same access by method.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }
}
