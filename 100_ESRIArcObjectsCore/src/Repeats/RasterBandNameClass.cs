/*
 * Maps a creatable COM class that answers to IName, IDatasetName, IPersistStream, IRasterBandName,
 * IMetadata, IMetadataEdit and INativeTypeInfo. The extern members carry the marshalling rules for
 * calls into the COM object. Open returns a bare IUnknown, the stream methods read and write
 * through an IStream, and NameString is reachable only through IRasterBandName.
 */
namespace ESRI.ArcObjects.Core
{
    using System;
    using System.Runtime.InteropServices;

	[ComVisible(true), ComImport()]
	[Guid("BC25E113-168B-11D2-8D25-0000F8780535")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class RasterBandNameClass : RasterBandName, IName, IDatasetName, IPersistStream, IRasterBandName, IMetadata, IMetadataEdit, INativeTypeInfo {
		/// <summary>
		/// Open hands back an untyped object marshalled as IUnknown. Callers cast it to the
		/// interface they need.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IUnknown)]
		public virtual extern object Open();
		public virtual extern void GetClassID(out Guid pClassID);
		public virtual extern void IsDirty();
		/// <summary>
		/// Load and Save both take the stream as an In interface pointer.
		/// </summary>
		public virtual extern void Load([In, MarshalAs(UnmanagedType.Interface)] IStream pstm);
		/// <summary>
		/// fClearDirty is an int rather than a bool and is passed to the COM side as is.
		/// </summary>
		public virtual extern void Save([In, MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);
		/// <summary>
		/// NameString is an explicit IRasterBandName property, with BSTR strings in both
		/// directions.
		/// </summary>
		extern string IRasterBandName.NameString { [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)]set; }
		public virtual extern void Synchronize([In, ComAliasName("ESRI.ArcObjects.Core.esriMetadataSyncAction")] esriMetadataSyncAction Action, [In] int Interval);

        /// <summary>
        /// Metadata is typed as an IPropertySet from ESRI.ArcGIS.esriSystem. Both accessors pass it
        /// as an interface pointer.
        /// </summary>
        public virtual extern ESRI.ArcGIS.esriSystem.IPropertySet Metadata { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
    }
}
