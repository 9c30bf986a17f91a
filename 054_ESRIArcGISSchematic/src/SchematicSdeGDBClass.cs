/*
 * Wraps the native ArcSDE-backed Schematic data source COM object, and every member is an extern
 * stub forwarded through COM interop. Callers open it through INgDataSource and then request
 * recordsets either by a request string or by table name. IPersistStream lets its settings be
 * written to and read back from an IStream.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Schematic
{
	/// <summary>
	/// Connects Schematic to an ArcSDE geodatabase. Instaniate a SchematicSdeGDB object when using a dataset that is based
	/// on ArcSDE. This object is used as a data source.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("5EE6B33E-81E9-41A0-93E4-1DDF33C85BD0")]
	public class SchematicSdeGDBClass : SchematicSdeGDB,
	INgDataSource,
	IPersistStream,
	INgDataSourceDesign,
	ISupportErrorInfo
	{
		/// <summary>
		/// The DispId attributes set the dispatch ids used when Open and CreateRecordset are called
		/// late-bound through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern void Open();

		/// <summary>
		/// The request is passed as a BSTR string, and an INgRecordset comes back as an interface
		/// pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgRecordset CreateRecordset([In] [MarshalAs(UnmanagedType.BStr)] string request);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetClassID(out Guid pClassID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsDirty();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm);

		/// <summary>
		/// Under IPersistStream, a nonzero fClearDirty asks the object to clear its dirty state
		/// after writing to the stream.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] IStream pstm, [In] int fClearDirty);

		/// <summary>
		/// Reports through _ULARGE_INTEGER, per IPersistStream, the most bytes Save may need.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

		/// <summary>
		/// Property getter exposed as a method: it looks up an INgRecordset by table name instead
		/// of by request string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern INgRecordset get_Table([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		/// <summary>
		/// ISupportErrorInfo check for whether the interface named by riid reports errors through
		/// COM error objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InterfaceSupportsErrorInfo([In] ref Guid riid);
	}
}
