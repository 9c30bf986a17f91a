/*
 * Declares wrapper classes for three COM objects in the Carto library. The first holds tile cache
 * and tile image settings, the second is a name object for a cache raster dataset, and the third
 * holds a cache storage format and packet size. Each class carries a CLSID in its Guid attribute
 * and is marked ComImport, so creating one with new asks COM to build the object. Every member is
 * an extern InternalCall stub whose call the runtime forwards to the COM object. No values are
 * kept on the managed side, and state is saved either through XML serialization data or through a
 * COM stream.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM clients reach this
	/// object only through the interfaces listed after CacheInfo.
	/// </summary>
	[Guid("262E345E-B6CB-41CD-9F88-5453741E63F4")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CacheInfoClass : CacheInfo, ICacheInfo, ICacheInfo2, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IDocumentVersionSupportGEN, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		#region ICacheInfo2 Members

		/// <summary>
		/// This is an explicit implementation, so the property is visible only through an
		/// ICacheInfo2 reference and not on CacheInfoClass itself. The value crosses as a COM
		/// interface pointer in both directions.
		/// </summary>
		extern ITileCacheInfo ICacheInfo2.TileCacheInfo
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
		/// This is also explicit, so it needs an ICacheInfo2 cast, and it is marshaled as an
		/// interface pointer like TileCacheInfo.
		/// </summary>
		extern ITileImageInfo ICacheInfo2.TileImageInfo
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		#endregion

		#region IXMLSerialize Members

		/// <summary>
		/// Writes the object's state into the supplied serialization data. Deserialize below reads
		/// the same kind of data back, so changes to one must be matched in the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion
		#region IPersistStream Members

		/// <summary>
		/// This public GetClassID serves IPersistStream, because the explicit IPersist.GetClassID
		/// further down takes the IPersist slot. Both return the CLSID through an out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// fClearDirty is a COM-style int flag. A nonzero value asks the object to clear its dirty
		/// state once the write to the stream succeeds.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		/// <summary>
		/// Reports, as a ULARGE_INTEGER, the most bytes Save may need, so a caller can size a
		/// stream before saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersist Members

		/// <summary>
		/// Explicit IPersist implementation, reached only through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		#endregion
		#region IDocumentVersionSupportGEN Members

		/// <summary>
		/// Takes a document version value and returns a managed bool. ConvertToSupportedObject
		/// takes the same version type and returns its result as a VARIANT (UnmanagedType.Struct),
		/// which the caller receives as a boxed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In]ESRI.ArcGIS.esriSystem.elteLixVersion docVersion);

		#endregion
		#region IXMLVersionSupport Members

		/// <summary>
		/// The BSTR result is marshaled to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();

		#endregion
	}
	/// <summary>
	/// COM name object that combines dataset-name, metadata, persistence and IName members. Like
	/// the other classes here, it keeps no state in managed code.
	/// </summary>
	[Guid("343EB024-5F47-4813-8D4C-66AA8A6D2F19")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class CacheRasterDatasetNameClass : CacheRasterDatasetName, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.Geodatabase.IDatasetName, ESRI.ArcGIS.Geodatabase.IMetadata, ESRI.ArcGIS.Geodatabase.IMetadataEdit, ESRI.ArcGIS.Geodatabase.INativeTypeInfo, ESRI.ArcGIS.esriSystem.IClassID, ESRI.ArcGIS.esriSystem.IName
	{
        /// <summary>
        /// Explicit IName implementation, so this property is seen only through an IName reference.
        /// On the class itself, get_NameString and set_NameString are the visible accessors.
        /// </summary>
        extern string ESRI.ArcGIS.esriSystem.IName.NameString { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] set; }

		#region IPersist Members

		/// <summary>
		/// Here the public GetClassID takes the IPersist slot, the reverse of CacheInfoClass,
		/// because the explicit implementation below claims IPersistStream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		#endregion
		#region IPersistStream Members

		/// <summary>
		/// Reached only through an IPersistStream reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersistStream.GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
		/// <summary>
		/// As in CacheInfoClass, a nonzero fClearDirty asks the object to clear its dirty state
		/// after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IDatasetName Members

		/// <summary>
		/// The name crosses as a BSTR in both directions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Name();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Name([In, MarshalAs(UnmanagedType.BStr)]string Name);
		/// <summary>
		/// There is no set_Type, matching the get-only explicit Type property further down.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.Geodatabase.esriDatasetType get_Type();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_Category();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Category([In, MarshalAs(UnmanagedType.BStr)]string Category);
		/// <summary>
		/// The workspace name is passed as a COM interface pointer both ways.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IWorkspaceName get_WorkspaceName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_WorkspaceName([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.Geodatabase.IWorkspaceName WorkspaceName);
		/// <summary>
		/// Returns an enumerator interface over subset names. Like Type, it has no setter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName get_SubsetNames();
		/// <summary>
		/// Metadata travels as a property set interface. The explicit IMetadata.Metadata property
		/// at the end of the class exposes the same kind of value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet get_Metadata();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Metadata([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IPropertySet PropertySet);

		#endregion

		#region IMetadata Members

		/// <summary>
		/// The sync action is an enumeration passed by value, and interval is a plain 32-bit int.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Synchronize([In]ESRI.ArcGIS.Geodatabase.esriMetadataSyncAction action, [In]int interval);

		#endregion

		#region IMetadataEdit Members

		/// <summary>
		/// The result is marshaled to a managed bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool get_CanEditMetadata();

		#endregion

		#region INativeTypeInfo Members

		/// <summary>
		/// Returns the native type as a COM interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.Geodatabase.INativeType get_NativeType();

		#endregion

		#region IClassID Members

		/// <summary>
		/// Returns the CLSID directly as a Guid rather than through an out parameter, unlike
		/// GetClassID.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern System.Guid GetCLSID();

		#endregion

		#region IName Members

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProgID();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_NameString([In, MarshalAs(UnmanagedType.BStr)]string NameString);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_NameString();
		/// <summary>
		/// The result is marshaled as IUnknown, so the caller gets an untyped object and must cast
		/// it to the interface it expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();

		#endregion

		// IDatasetName members, as the interface declares them.
		extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Get-only, consistent with get_Type above, so code holding an IDatasetName cannot assign
		/// Type.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.esriDatasetType ESRI.ArcGIS.Geodatabase.IDatasetName.Type { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
		/// <summary>
		/// Explicit IDatasetName property for the category string, marshaled as a BSTR.
		/// </summary>
		extern string ESRI.ArcGIS.Geodatabase.IDatasetName.Category { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// Explicit IDatasetName property whose workspace name crosses as an interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IWorkspaceName ESRI.ArcGIS.Geodatabase.IDatasetName.WorkspaceName { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Get-only explicit property, matching get_SubsetNames, which has no setter.
		/// </summary>
		extern ESRI.ArcGIS.Geodatabase.IEnumDatasetName ESRI.ArcGIS.Geodatabase.IDatasetName.SubsetNames { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        /// <summary>
        /// This explicit IMetadata.Metadata property is how code holding an IMetadata reference
        /// reads and replaces the metadata property set.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.IPropertySet ESRI.ArcGIS.Geodatabase.IMetadata.Metadata { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
    }

	/// <summary>
	/// COM object holding cache storage settings. It also exposes XML serialization and stream
	/// persistence through the interfaces it lists.
	/// </summary>
	[Guid("4C99435B-A3F7-4662-8E16-38CF3A83554A")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CacheStorageInfoClass : CacheStorageInfo, ICacheStorageInfo, ESRI.ArcGIS.esriSystem.IXMLSerialize, ESRI.ArcGIS.esriSystem.IPersistStream, ESRI.ArcGIS.esriSystem.IPersist, ESRI.ArcGIS.esriSystem.IXMLVersionSupport
	{
		#region ICacheStorageInfo Members

		/// <summary>
		/// Unlike the explicit ICacheInfo2 properties, this is a public virtual property, so it can
		/// be used directly on the class. The format enumeration is passed by value.
		/// </summary>
		public virtual extern esriMapCacheStorageFormat StorageFormat
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// The packet size travels as a 32-bit int. Nothing on the managed side checks its range,
		/// so any limit belongs to the COM object.
		/// </summary>
		public virtual extern int PacketSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		#endregion


		#region IXMLSerialize Members

		/// <summary>
		/// Serialize and Deserialize below must stay paired, since each relies on the same
		/// serialization data.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IXMLSerializeData data);

		#endregion
		#region IPersistStream Members

		/// <summary>
		/// The public GetClassID serves IPersistStream, and IPersist uses the explicit stub below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)]ESRI.ArcGIS.esriSystem.IStream pstm, [In]int fClearDirty);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);

		#endregion

		#region IPersist Members

		/// <summary>
		/// Explicit IPersist implementation, reached only through an IPersist reference.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ESRI.ArcGIS.esriSystem.IPersist.GetClassID(out Guid pClassID);

		#endregion

		#region IXMLVersionSupport Members

		/// <summary>
		/// Same BSTR-to-string marshaling as in CacheInfoClass.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_MinNamespaceSupported();

		#endregion
	}
}
