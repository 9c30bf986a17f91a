/*
 * Declares the managed binding for a native COM table data source description, and all of its
 * members are extern InternalCall stubs that the runtime forwards. The members shown cover XML
 * serialization, binary stream persistence and checks on which document versions the object
 * supports.
 */
using System;

using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.ArcGIS.Carto
{
	/// <summary>
	/// CoClass lets new TableDataSourceDescription() create a TableDataSourceDescriptionClass.
	/// </summary>
	[CoClass(typeof(TableDataSourceDescriptionClass))]
	[Guid("747B6D47-616B-4E48-964D-A45FC0026BB1")]
	public interface TableDataSourceDescription : ITableDataSourceDescription
	{ }

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("94196665-9A9C-4C74-939A-D95D26038AC3")]
	public class TableDataSourceDescriptionClass : TableDataSourceDescription, IDataSourceDescription, ITableDataSourceDescription, IMapServerSourceDescription, IXMLSerialize, IPersistStream, IXMLVersionSupport, IDocumentVersionSupportGEN
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Serialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deserialize([In][MarshalAs(UnmanagedType.Interface)] IXMLSerializeData data);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// The int fClearDirty is a COM BOOL, and a nonzero value asks the object to reset its
		/// dirty state after saving.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In][MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// The property is get-only, so the namespace string crosses as a BSTR and cannot be set
		/// from managed code.
		/// </summary>
		public virtual extern string MinNamespaceSupported
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsSupportedAtVersion([In] elteLixVersion docVersion);

		/// <summary>
		/// MarshalAs Struct on an object return marshals a VARIANT, so callers receive a boxed
		/// value that they must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ConvertToSupportedObject([In] elteLixVersion docVersion);
	}
}
